using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Purchase order wizard: picks a vendor and a store, optionally fills the order with that
    /// vendor's items the store has below minimum (ordered up to maximum), and opens the order in
    /// the purchase order edit form.
    /// </summary>
    public partial class xPOWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        private EntityList<Vendor> mVendor;
        private EntityList<CompanyLocation> mLocation;

        #endregion

        #region Constructors and Openers

        public xPOWizard(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Purchase Order Wizard";
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xPOWizard aForm = new xPOWizard(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #endregion

        #region Event Handlers

        private void xPOWizard_Load(object sender, EventArgs e)
        {
            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mVendorLookUp.Properties.DataSource = mVendor;
            mVendorLookUp.Properties.DisplayMember = "VendorName";
            mVendorLookUp.Properties.ValueMember = "VendorCode";

            mLocation = new EntityList<CompanyLocation>();
            mLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr));
            mStoreLookUp.Properties.DataSource = mLocation;
            mStoreLookUp.Properties.DisplayMember = "StoreName";
            mStoreLookUp.Properties.ValueMember = "LocationId";
            mStoreLookUp.EditValue = CompanySettings.Default.CurrentStoreNum;
            checkBelowMin.Checked = true;
        }

        private void mCreateButton_Click(object sender, EventArgs e)
        {
            string aVendorCode = mVendorLookUp.EditValue as string;
            string aLocationId = mStoreLookUp.EditValue as string;
            if (String.IsNullOrEmpty(aVendorCode) || String.IsNullOrEmpty(aLocationId))
            {
                XtraMessageBox.Show("Pick a vendor and a store.");
                return;
            }
            CompanyLocation aLocation = null;
            foreach (CompanyLocation aLoc in mLocation)
            {
                if (aLoc.LocationId == aLocationId)
                    aLocation = aLoc;
            }
            Vendor aVendor = null;
            foreach (Vendor aVen in mVendor)
            {
                if (aVen.VendorCode == aVendorCode)
                    aVendor = aVen;
            }

            mPersMgr.BeginCheckpoint();
            CompanySettings.Default.mNewPOLocation = aLocationId;
            CompanySettings.Default.mNewPOAddressID = cConvert.ToInt64(aLocation.AddressId);
            long aPONum = cPoHelper.GetNextPoNum(mPersMgr);
            POHeader aHeader = POHeader.Create(mPersMgr, aLocationId, aPONum, cConvert.ToInt64(aLocation.AddressId), CommonUser.CurrentUser.EmployeeId, aVendorCode);
            aHeader.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            aHeader.Status = cPoHelper.Status_Open;
            aHeader.Paid = false;
            aHeader.PoNumFull = aLocationId.Trim() + "-" + aPONum.ToString();
            aHeader.StoreName = aLocation.StoreName;
            aHeader.VendorName = aVendor.VendorName;
            aHeader.VendorAbvName = aVendor.VendorAbvName;
            aHeader.VendorBillingTerms = aVendor.BillingTerms;

            if (checkBelowMin.Checked)
                AddItemsBelowMin(aHeader, aLocation, aVendorCode);

            this.Hide();
            bool aSaved = xPurchaseOrderEditForm.PODetailForm(mPersMgr, aHeader, 0, 0, -1, 0);
            if (!aSaved)
                mPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// One line per vendor item whose on hand at the store is below its minimum, for the
        /// quantity that brings it to its maximum, put on order at the store as the auto PO does.
        /// </summary>
        private void AddItemsBelowMin(POHeader pHeader, CompanyLocation pLocation, string pVendorCode)
        {
            EntityList<InvStoreQuantity> aQtyList = new EntityList<InvStoreQuantity>();
            aQtyList.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, pLocation.InvGroupId));
            decimal aTotal = 0;
            foreach (InvStoreQuantity aQty in aQtyList)
            {
                Inventory aItem = aQty.Inventory;
                if (aItem == null || aItem.VendorCode != pVendorCode || aItem.Inactive == true)
                    continue;
                long aOnHand = cConvert.ToInt64(aQty.LocationOHQty) + cConvert.ToInt64(aQty.OnOrderQty);
                long aMin = cConvert.ToInt64(aQty.Min);
                long aMax = Math.Max(cConvert.ToInt64(aQty.Max), aMin);
                if (aMin <= 0 || aOnHand >= aMin)
                    continue;
                decimal aOrder = aMax - aOnHand;
                decimal aCost = cConvert.ToDecimal(aItem.LastCost);
                PODetail aLine = PODetail.Create(mPersMgr, pHeader.LocationId, pHeader.PONum, aItem.ItemNum, aItem.Description, aCost, aCost, cConvert.ToDecimal(aItem.AvgCost), aOrder, pHeader.Id);
                aLine.ItemNumber = aItem.Sku;
                aLine.InvGroupId = pLocation.InvGroupId;
                aLine.RetailPrice = cConvert.ToDecimal(aItem.Price);
                aLine.QtyFullfiled = 0;
                aQty.OnOrderQty = cConvert.ToInt64(aQty.OnOrderQty) + (long)aOrder;
                aTotal += cConvert.ToDecimal(aLine.ExtCost);
            }
            pHeader.ItemCost = aTotal;
            pHeader.Total = aTotal;
        }

        #endregion
    }
}
