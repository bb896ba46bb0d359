// xInvGroupList: the program's own form, written from its callers.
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
    public partial class xInvGroupList : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private bool mWarehouse;
        private EntityList<InvGroup> mGroups;

        #endregion

        #region Methods

        /// <summary>Lists the company's stores (inventory groups) for editing.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            ShowForm(pPersMgr, false);
        }

        /// <summary>With pWarehouse true only the warehouses are listed.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, bool pWarehouse)
        {
            using (xInvGroupList vForm = new xInvGroupList(pPersMgr, pWarehouse))
            {
                vForm.ShowDialog();
            }
        }

        public xInvGroupList(PersistenceManager pPersMgr, bool pWarehouse)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mWarehouse = pWarehouse;
        }

        private void xInvGroupList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Stores";
            if (mWarehouse)
            {
                Text = CompanySettings.Default.ProgramName + " - Warehouses";
            }
            RdbQuery vQuery = new RdbQuery(typeof(InvGroup));
            vQuery.AddClause(InvGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(InvGroup.DisplayNameEntityColumn);
            mGroups = LoadList<InvGroup>(mPersMgr, vQuery);
            if (mWarehouse)
            {
                mGroups.ReplaceRange(mGroups.FindAll(g => g.IsWarehouse == true));
            }
        }

        /// <summary>
        /// Adds a store (a warehouse in warehouse mode) while the company's licensed maximum of
        /// stores or warehouses (CompanyInfo.MaxStores, MaxWarehouses, read from the licence) is
        /// not yet reached.
        /// </summary>
        private void mNewButton_Click(object sender, EventArgs e)
        {
            CompanyInfo vCompany = CommonUser.CurrentUser.CompanyInfo;
            int vMax = cConvert.ToInt(mWarehouse ? vCompany.MaxWarehouses : vCompany.MaxStores);
            if (mGroups.FindAll(g => (g.IsWarehouse == true) == mWarehouse).Count >= vMax)
            {
                XtraMessageBox.Show("Your licence allows " + vMax + (mWarehouse ? " warehouse(s)." : " store(s)."), Text);
                return;
            }
            InvGroup vGroup = InvGroup.CreateDemo(mPersMgr, CommonUser.CurrentUser.CompanyCode, null, null);
            vGroup.IsWarehouse = mWarehouse;
            // The store and its first workstation, at a copy of the current workstation's address (a row of their own,
            // which the workstation editor edits in place), and the workstation at its tax group (the user changes them there).
            CompanyLocation vWkst = cCompany.CurrentWkst(mPersMgr);
            Addresses vAddress = vWkst.Addresses;
            Addresses vCopy = Addresses.Create(mPersMgr, vAddress.Address1, vAddress.Address2, vAddress.ZipId);
            vCopy.Zip = vAddress.Zip;
            vCopy.CompanyCode = vAddress.CompanyCode;
            vGroup.AddressId = vCopy.AddressId;
            CompanyLocation vStation = CompanyLocation.CreateDemo(mPersMgr, CommonUser.CurrentUser.CompanyCode, vGroup.AddressId, vGroup.InvGroupId);
            vStation.IsWarehouse = mWarehouse;
            vStation.TaxGroupId = vWkst.TaxGroupId;
            mGroups.Add(vGroup);
            mBS.Position = mBS.IndexOf(vGroup);
        }

        /// <summary>Opens the workstation editor on the first workstation of the store, if it has one.</summary>
        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            InvGroup vGroup = mBS.Current as InvGroup;
            if (vGroup != null)
            {
                EntityList<CompanyLocation> vStations = cPersistenceHelper.GetCompanyLocation_IsWarehouse(mPersMgr, mWarehouse, false);
                List<CompanyLocation> vOwn = vStations.FindAll(l => l.InvGroupId == vGroup.InvGroupId);
                if (vOwn.Count == 0)
                {
                    XtraMessageBox.Show(vGroup.DisplayName + " has no workstation.", Text);
                    return;
                }
                xCompanyAddressEditForm.CompAddressEdit(mPersMgr, vStations.IndexOf(vOwn[0]), false, mWarehouse, false);
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            Validate();
            mBS.EndEdit();
            foreach (InvGroup vGroup in mGroups.FindAll(g => g.RowState == System.Data.DataRowState.Added))
            {
                // A new store's workstation is named as the store.
                vGroup.CompanyLocations[0].StoreName = vGroup.CompanyLocations[0].StoreNum = vGroup.DisplayName;
            }
            if (cPersMgrSave.SaveAllChanges(mPersMgr))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mPersMgr.RejectChanges();
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
