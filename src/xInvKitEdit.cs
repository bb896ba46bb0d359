// xInvKitEdit: the program's own form, written from its callers.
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
    public partial class xInvKitEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private Inventory mItem;
        private EntityList<InvKitItems> mKitItems;

        #endregion

        #region Methods

        /// <summary>Edits the component rows (item and quantity) kept for a kit item.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            using (xInvKitEdit vForm = new xInvKitEdit(pPersMgr, pItem))
            {
                vForm.ShowDialog();
            }
        }

        public xInvKitEdit(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        private void xInvKitEdit_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Kit Items";
            Text += " - " + mItem.Description;
            mKitItems = new EntityList<InvKitItems>();
            mBS.DataSource = mKitItems;
            RdbQuery vQuery = new RdbQuery(typeof(InvKitItems));
            vQuery.AddClause(InvKitItems.ItemNumEntityColumn, EntityQueryOp.EQ, mItem.ItemNum);
            mKitItems.ReplaceRange(mPersMgr.GetEntities<InvKitItems>(vQuery));
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            InvKitItems vRow = mPersMgr.CreateEntity<InvKitItems>();
            mPersMgr.GenerateId(vRow, InvKitItems.IdEntityColumn);
            vRow.ItemNum = mItem.ItemNum;
            vRow.Quantity = 1;
            vRow.CompanyCode = mItem.CompanyCode;
            vRow.ModifyDate = DateTime.Now;
            vRow.AddToManager();
            mKitItems.Add(vRow);
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            InvKitItems vRow = mBS.Current as InvKitItems;
            if (vRow != null)
            {
                mKitItems.Remove(vRow);
                vRow.Delete();
            }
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
