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
    public partial class xInvKitEdit : xItemRowsEditForm
    {
        #region Global Scope Private Variables/Objects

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
            : base(pPersMgr, pItem)
        {
            InitializeComponent();
        }

        private void xInvKitEdit_Load(object sender, EventArgs e)
        {
            SetTitle("Kit Items");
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

        #endregion
    }
}
