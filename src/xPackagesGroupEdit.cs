// xPackagesGroupEdit: the program's own form, written from its callers.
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
    public partial class xPackagesGroupEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private Inventory mItem;
        private EntityList<PackagesItem> mItems;

        #endregion

        #region Methods

        /// <summary>Shows the company's package groups and their items for a package item.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            using (xPackagesGroupEdit vForm = new xPackagesGroupEdit(pPersMgr, pItem))
            {
                vForm.ShowDialog();
            }
        }

        public xPackagesGroupEdit(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xPackagesGroupEdit_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Package Items";
            Text += " - " + mItem.Description;
            mItems = new EntityList<PackagesItem>();
            mBS.DataSource = mItems;
            RdbQuery vQuery = new RdbQuery(typeof(PackagesItem));
            vQuery.AddClause(PackagesItem.CompanyCodeEntityColumn, EntityQueryOp.EQ, mItem.CompanyCode);
            mItems.ReplaceRange(mPersMgr.GetEntities<PackagesItem>(vQuery));
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            Validate();
            mBS.EndEdit();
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
