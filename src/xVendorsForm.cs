// xVendorsForm: the program's own form, written from its callers.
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
    public partial class xVendorsForm : xCodeListForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Created in Load, so LoadData must not run before Load; later loads refill it with
        /// ReplaceRange and keep the binding to mBS.
        /// </summary>
        private EntityList<Vendor> mVendors;

        #endregion

        #region Methods

        /// <summary>Lists the company's vendors for adding and editing.</summary>
        public static DialogResult VendorList(PersistenceManager pPersMgr)
        {
            // The using block disposes the form once the dialog closes, after its result has been
            // taken.
            using (xVendorsForm vForm = new xVendorsForm(pPersMgr))
            {
                return vForm.ShowDialog();
            }
        }

        public xVendorsForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Set after InitializeComponent; LoadData and the new button both query through it.
            mPersMgr = pPersMgr;
        }

        private void xVendorsForm_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Vendors";
            mVendors = new EntityList<Vendor>();
            mBS.DataSource = mVendors;
            LoadData();
        }

        /// <summary>Reloads the vendors of the current user's company.</summary>
        public void LoadData()
        {
            RdbQuery vQuery = new RdbQuery(typeof(Vendor));
            vQuery.AddClause(Vendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(Vendor.CompanyEntityColumn);
            mVendors.ReplaceRange(mPersMgr.GetEntities<Vendor>(vQuery));
            // The add and edit permissions are applied again on every load.
            mNewButton.Enabled = cEmployee.Sec_VendorAdd;
            mGridView.OptionsBehavior.Editable = cEmployee.Sec_VendorEdit;
        }

        protected override void mNewButton_Click(object sender, EventArgs e)
        {
            // Starts with a placeholder name, an empty second value and the current user's company
            // code.
            Vendor vVendor = Vendor.Create(mPersMgr, "New Vendor", "", CommonUser.CurrentUser.CompanyCode);
            mVendors.Add(vVendor);
            // Moving the binding position puts the grid's focus on the new row.
            mBS.Position = mBS.IndexOf(vVendor);
        }

        protected override void BeforeSave()
        {
            // Runs over every vendor in the list, unchanged ones included.
            foreach (Vendor vVendor in mVendors)
            {
                // The vendor name follows the company the user edits.
                vVendor.VendorName = vVendor.Company;
            }
        }

        protected override void CloseList()
        {
            if (TopLevel)
            {
                // Setting DialogResult closes the modal dialog, and VendorList returns OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Hosted on the main window's vendor page: selecting the page again returns to the options.
                WindowsApplication2.Settings.UserControlSettings.Default.ShowVendorList = true;
                WindowsApplication2.Settings.UserControlSettings.Default.SettingChanged = true;
            }
        }

        #endregion
    }
}
