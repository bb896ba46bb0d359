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
            if (SaveAllChanges())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mPersMgr.RejectChanges();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Saves the manager's pending changes; reports a failed save and returns false.</summary>
        private bool SaveAllChanges()
        {
            if (!mPersMgr.HasChanges())
            {
                return true;
            }
            try
            {
                SaveResult vResult = mPersMgr.SaveChanges();
                if (!vResult.Ok)
                {
                    string vMessage = vResult.Exception != null ? vResult.Exception.Message : "The changes could not be saved.";
                    XtraMessageBox.Show(vMessage, CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (PersistenceManagerSaveException ex)
            {
                XtraMessageBox.Show(ex.Message, CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion
    }
}
