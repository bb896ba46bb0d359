// xInvStyleWizard: the program's own form, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xInvStyleWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private Inventory mItem;
        private EntityList<Inventory> mNewItems;
        /// <summary>
        /// Set only after a successful save. ShowForm reads it after the dialog closes.
        /// </summary>
        private bool mCreated = false;

        #endregion

        #region Methods

        /// <summary>Creates the size/attribute variants of a style item; true when new items were saved.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            if (pItem == null)
            {
                return false;
            }
            using (xInvStyleWizard vForm = new xInvStyleWizard(pPersMgr, pItem))
            {
                vForm.ShowDialog();
                // The form is still undisposed inside the using block, so the flag can be read
                // here.
                return vForm.mCreated;
            }
        }

        public xInvStyleWizard(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xInvStyleWizard_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Style Wizard";
            Text += " - " + mItem.Description;
            mNewItems = new EntityList<Inventory>();
            mBS.DataSource = mNewItems;
            // The editors start with the style item's own size and attribute.
            mSizesTE.Text = mItem.Size;
            mAttributesTE.Text = mItem.Attribute;
        }

        /// <summary>
        /// Splits on commas, trims each part, and drops blanks and repeats while keeping first-seen
        /// order. For example, " S, M,,S " gives [S, M]. When nothing remains it returns a single
        /// empty string, so the nested loops in the build still run once. For example, an empty
        /// attribute box yields one pass with attribute "".
        /// </summary>
        private static List<string> SplitList(string pText)
        {
            List<string> vList = new List<string>();
            foreach (string vPart in (pText ?? "").Split(','))
            {
                if (vPart.Trim() != "" && !vList.Contains(vPart.Trim()))
                {
                    vList.Add(vPart.Trim());
                }
            }
            if (vList.Count == 0)
            {
                vList.Add("");
            }
            return vList;
        }

        /// <summary>Creates one item per size and attribute pair, copying the style item's fields.</summary>
        private void mBuildButton_Click(object sender, EventArgs e)
        {
            // Variants from an earlier build are deleted and cleared first, so pressing Build
            // again replaces them instead of adding to them. The loop walks a copy, not mNewItems
            // itself.
            foreach (Inventory vOld in new List<Inventory>(mNewItems))
            {
                vOld.Delete();
            }
            mNewItems.Clear();
            foreach (string vSize in SplitList(mSizesTE.Text))
            {
                foreach (string vAttribute in SplitList(mAttributesTE.Text))
                {
                    // The pair equal to the style item's own size and attribute is skipped, since
                    // that combination is the parent itself. For example, with parent size M and
                    // no attribute, sizes "S,M" create only S.
                    if (vSize == (mItem.Size ?? "").Trim() && vAttribute == (mItem.Attribute ?? "").Trim())
                    {
                        continue;
                    }
                    // The trimmed parent SKU is joined with size and attribute, and all spaces are
                    // removed. For example, "TS 100" + "XL" + "Red" gives "TS100XLRed".
                    string vSku = ((mItem.Sku ?? "").Trim() + vSize + vAttribute).Replace(" ", "");
                    // A null Min on the parent becomes 0.
                    Inventory vNew = Inventory.Create(mPersMgr, mItem.Description, vSku, mItem.CompanyCode, mItem.Min ?? 0, false,
                        CommonUser.CurrentUser.EmployeeId);
                    vNew.Description2 = mItem.Description2;
                    vNew.Description3 = mItem.Description3;
                    vNew.Description4 = mItem.Description4;
                    vNew.DepartmentCode = mItem.DepartmentCode;
                    vNew.CategoryCode = mItem.CategoryCode;
                    vNew.SubCategoryId = mItem.SubCategoryId;
                    vNew.VendorCode = mItem.VendorCode;
                    vNew.Cost = mItem.Cost;
                    vNew.Price = mItem.Price;
                    vNew.Max = mItem.Max;
                    vNew.IsTaxable = mItem.IsTaxable;
                    vNew.Size = vSize;
                    vNew.Attribute = vAttribute;
                    vNew.Attribute2 = mItem.Attribute2;
                    // Links each variant back to its parent item.
                    vNew.StyleParentItemNum = mItem.ItemNum;
                    mNewItems.Add(vNew);
                }
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Commits any pending grid edit into the entities before saving.
            Validate();
            mBS.EndEdit();
            if (mNewItems.Count > 0)
            {
                // The parent is flagged only when variants exist, and the flag is saved together
                // with them.
                mItem.IsStyleMainItem = true;
                // If the save fails, the form stays open and mCreated stays false.
                if (cPersMgrSave.SaveAllChanges(mPersMgr))
                {
                    mCreated = true;
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // With nothing built, the dialog closes as cancelled and nothing is saved.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Discards the unsaved variants before closing, as the build step does.
            foreach (Inventory vOld in new List<Inventory>(mNewItems))
            {
                vOld.Delete();
            }
            mNewItems.Clear();
            DialogResult = DialogResult.Cancel;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
