/*
 * Edits one speed button in a modal dialog. Typed text is matched to an inventory row by item
 * number or SKU, and a colour is picked through a ColorDialog. The match and the colour are held
 * in fields and are written to the SpeedPageItem only when OK finds an item. Nothing is saved
 * here; ShowForm returns the dialog result, and the caller decides what to keep.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// One button of a speed page: the item it rings up and its colour. Cancel tells the page
    /// editor to clear the button.
    /// </summary>
    public partial class xSpeedPageItemEdit : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private SpeedPageItem mItem;
        private Inventory mInventory;
        /// <summary>
        /// Null means no colour chosen. It is held as an ARGB integer, the form in which the item
        /// stores it.
        /// </summary>
        private int? mColorArgb;

        public xSpeedPageItemEdit(PersistenceManager pPersMgr, SpeedPageItem pItem)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Speed Button";
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr, SpeedPageItem pItem)
        {
            xSpeedPageItemEdit aForm = new xSpeedPageItemEdit(pPersMgr, pItem);
            DialogResult aResult = aForm.ShowDialog();
            aForm.Dispose();
            return aResult;
        }

        private void xSpeedPageItemEdit_Load(object sender, EventArgs e)
        {
            // Starts from None so that only the OK and Cancel handlers set a result.
            this.DialogResult = DialogResult.None;
            mColorArgb = mItem.ColorArgb;
            if (mColorArgb.HasValue)
            {
                mColorButton.BackColor = Color.FromArgb(mColorArgb.Value);
            }
            if (mItem.ItemNum.HasValue)
            {
                textItem.Text = mItem.ItemNum.Value.ToString();
                // Looks up the stored item number at once, so the label shows the current item's
                // description when the form opens.
                FindItem();
            }
        }

        private void FindItem()
        {
            string aText = textItem.Text.Trim();
            // Cleared first so that a failed lookup never leaves an earlier match behind.
            mInventory = null;
            if (aText != "")
            {
                // The text is taken as an item number first, then as a SKU.
                RdbQuery aQuery = new RdbQuery(typeof(Inventory));
                long aItemNum;
                // Text that parses as a long is tried as an item number first. "1234" tries item
                // 1234 and then SKU "1234" if no item has that number; "AB-12" goes straight to
                // the SKU search.
                if (long.TryParse(aText, out aItemNum))
                {
                    aQuery.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, aItemNum);
                    mInventory = First(mPersMgr.GetEntities<Inventory>(aQuery));
                }
                if (mInventory == null)
                {
                    // A fresh query is needed because the old one still holds the item-number
                    // clause.
                    aQuery = new RdbQuery(typeof(Inventory));
                    aQuery.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, aText);
                    mInventory = First(mPersMgr.GetEntities<Inventory>(aQuery));
                }
            }
            labelDescription.Text = mInventory == null ? "No item found." : mInventory.ItemNum + "  " + mInventory.Description;
        }

        private static Inventory First(EntityList<Inventory> pList)
        {
            // Returns null for an empty result. When several rows match, whichever comes first in
            // the returned list is used.
            return pList.Count > 0 ? pList[0] : null;
        }

        private void mFindButton_Click(object sender, EventArgs e)
        {
            FindItem();
        }

        private void mColorButton_Click(object sender, EventArgs e)
        {
            using (ColorDialog aDialog = new ColorDialog())
            {
                if (mColorArgb.HasValue)
                {
                    // The picker opens on the current colour when one is set.
                    aDialog.Color = Color.FromArgb(mColorArgb.Value);
                }
                if (aDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Runs only when the picker returns OK, so cancelling it keeps the previous
                    // colour.
                    mColorArgb = aDialog.Color.ToArgb();
                    mColorButton.BackColor = aDialog.Color;
                }
            }
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            // Repeats the lookup so text edited after the last Find is used, not a stale match.
            FindItem();
            if (mInventory == null)
            {
                XtraMessageBox.Show("Enter the item number or SKU of an item.");
                return;
            }
            mItem.ItemNum = mInventory.ItemNum;
            // The colour is written even when null, which removes a colour the item had before.
            mItem.ColorArgb = mColorArgb;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
