/*
 * Shows the child style items of a main inventory item in a pivot grid and returns those the user
 * gave a quantity. A static ShowForm overload builds the form from a purchase-order line, a
 * transfer line or an item and quantity, then runs it as a modal dialog. Load resets the shared
 * result list, fetches the children, builds one cInvStyle row per child and binds the rows to the
 * grid. Quantities are typed into the grid cells. Continue adds the rows with a positive quantity
 * to the static result list, which ShowForm returns once the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2
{
    public partial class xReceiveStyleItem : XtraForm
    {
        #region Private Variables
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private PODetail mDetail;
        private Inventory mMainItem;
        private EntityList<Inventory> mInventory;
        private EntityList<ReceivingDetail> mReceiveDetail;
        private List<Helper_Classes.cInvStyle> mInvStyle;
        /// <summary>
        /// Static so ShowForm can still return it after the form is disposed.
        /// ConfigureBindingSources replaces it on every Load, so each dialog starts with an empty
        /// list.
        /// </summary>
        private static List<Helper_Classes.cInvStyle> rInvStyle;
        /// <summary>
        /// Used only to fill the read-only quantity box. Nothing in this class checks the grid
        /// quantities against it.
        /// </summary>
        private decimal mQuantity;
        #endregion

        #region Initialization
        public xReceiveStyleItem(PersistenceManager pPersMgr, PODetail pDetail)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            mDetail = pDetail;
            mMainItem = mDetail.Inventory;
            mQuantity = Helper_Classes.cConvert.ToDecimal(pDetail.QtyReceiveTemp);
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being received.";
        }
        public xReceiveStyleItem(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            mMainItem = pDetail.Inventory;
            mQuantity = Helper_Classes.cConvert.ToDecimal((decimal?)pDetail.Quantity);
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being transfered.";
        }
        public xReceiveStyleItem(PersistenceManager pPersMgr, Inventory pItem, decimal pQty)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            mMainItem = pItem;
            mQuantity = Convert.ToDecimal(pQty);
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being transfered.";
        }
        /// <summary>
        /// Blocks until the dialog closes. The returned list holds only rows that Continue found
        /// with Quantity &gt; 0, so it can be empty.
        /// </summary>
        public static List<Helper_Classes.cInvStyle> ShowForm(PersistenceManager pPersMgr, PODetail pDetail)
        {
            xReceiveStyleItem f = new xReceiveStyleItem(pPersMgr, pDetail);
            f.ShowDialog();
            f.Dispose();

            return rInvStyle;
        }
        public static List<Helper_Classes.cInvStyle> ShowForm(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            xReceiveStyleItem f = new xReceiveStyleItem(pPersMgr, pDetail);
            f.ShowDialog();
            f.Dispose();

            return rInvStyle;
        }
        public static List<Helper_Classes.cInvStyle> ShowForm(PersistenceManager pPersMgr, Inventory pItem, decimal pQty)
        {
            xReceiveStyleItem f = new xReceiveStyleItem(pPersMgr, pItem, pQty);
            f.ShowDialog();
            f.Dispose();

            return rInvStyle;
        }

        private void xReceiveStyleItem_Load(object sender, EventArgs e)
        {
            // Order matters. ConfigureBindingSources creates mInventory, LoadData fills it, and
            // LoadStyleItems reads it.
            ConfigureBindingSources();

            LoadData();
            LoadStyleItems();

            xItemSku.Text = mMainItem.Sku.Trim();
            xItemDescription.Text = mMainItem.Description.Trim();
            xItemCategory.Text = mMainItem.CategoryName;
            xItemVendor.Text = mMainItem.VendorName;
            mReceiveQty_TE.Text = Helper_Classes.cConvert.ToString(mQuantity);
        }
        private void ConfigureBindingSources()
        {
            mInvStyle = new List<Helper_Classes.cInvStyle>();
            mInvStyleBS.DataSource = mInvStyle;

            mReceiveDetail = new EntityList<ReceivingDetail>();
            mInventory = new EntityList<Inventory>();
            rInvStyle = new List<Helper_Classes.cInvStyle>();
        }

        private void LoadData()
        {
            mInventory.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInventory_StyleParentItem(mPersMgr, mMainItem.ItemNum));
        }
        private void LoadStyleItems()
        {
            foreach (Inventory i in mInventory)
            {
                Helper_Classes.cInvStyle invStyle = new Helper_Classes.cInvStyle(i);
                // Every child row takes the main item's cost, price and Udf1 to Udf5, replacing
                // whatever the cInvStyle constructor set.
                invStyle.Cost = Helper_Classes.cConvert.ToDecimal(mMainItem.Cost);
                invStyle.Price = Helper_Classes.cConvert.ToDecimal(mMainItem.Price);
                invStyle.Udf1 = mMainItem.Udf1;
                invStyle.Udf2 = mMainItem.Udf2;
                invStyle.Udf3 = mMainItem.Udf3;
                invStyle.Udf4 = mMainItem.Udf4;
                invStyle.Udf5 = mMainItem.Udf5;
                mInvStyle.Add(invStyle);
            }

            mInvStyleBS.DataSource = mInvStyle;
            mInvStyleBS.ResumeBinding();
            // The grid is bound only after the list is filled, so its first RefreshData shows
            // every row.
            pivotStyleItems.DataSource = mInvStyleBS;
            pivotStyleItems.RefreshData();
        }
        #endregion

        #region Methods
        private void pivotStyleItems_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
        {
            if (e.DataField == fieldQuantity)
            {
                // Edits to any field other than Quantity are left alone.
                ChangeCellValueIsCreate(e, Helper_Classes.cConvert.ToDecimal(e.Editor.EditValue));
            }
        }

        private void ChangeCellValueIsCreate(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, decimal newValue)
        {
            // A pivot cell can stand for several source rows. The drill-down source gives one
            // entry per underlying cInvStyle. Each entry gets the full typed value, not a share.
            // For example, if two rows share Size M and Attribute Red, typing 3 sets both rows to
            // 3.
            PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
            for (int i = 0; i < dataSource.RowCount; i++)
            {
                dataSource[i][e.DataField] = newValue;
            }
        }

        private void pivotStyleItems_ShownEditor(object sender, PivotCellEditEventArgs e)
        {
            // Selecting the cell text means a typed number replaces the old value instead of being
            // appended to it.
            e.Edit.SelectAll();
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            // Adds to the static list created in Load, so a row with quantity 0 or less is never
            // returned.
            foreach (Helper_Classes.cInvStyle style in mInvStyle)
            {
                if (style.Quantity > 0)
                    rInvStyle.Add(style);
            }
            this.Close();
        }

        #endregion
    }
}
