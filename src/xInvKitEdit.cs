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

        /// <summary>
        /// Kit component rows for the edited item. The binding source is pointed at this same list,
        /// so adding to it or removing from it is what shows up as rows in the grid.
        /// </summary>
        private EntityList<InvKitItems> mKitItems;
        /// <summary>
        /// Active inventory that feeds the component lookup. A row's ItemNum is matched against
        /// each entry's ItemNum and shown by its Description.
        /// </summary>
        private EntityList<Inventory> mComponents;

        #endregion

        #region Methods

        /// <summary>Edits the component rows (item and quantity) kept for a kit item.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            // The using block disposes the form once the modal dialog returns.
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
            // The list is bound before it is filled, so ReplaceRange further down refreshes the
            // bound grid in place rather than rebinding it.
            mKitItems = new EntityList<InvKitItems>();
            mBS.DataSource = mKitItems;
            RdbQuery vQuery = new RdbQuery(typeof(InvKitItems));
            // Only rows whose KitParentItemNum equals the edited item's ItemNum are loaded, so
            // each kit sees just its own components.
            vQuery.AddClause(InvKitItems.KitParentItemNumEntityColumn, EntityQueryOp.EQ, mItem.ItemNum);
            mKitItems.ReplaceRange(mPersMgr.GetEntities<InvKitItems>(vQuery));
            mComponents = cPersistenceHelper.GetInventory_Active(mPersMgr);
            mComponentLE.DataSource = mComponents;
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            // The id is generated before the fields are set, and AddToManager comes after them.
            // The new row starts at quantity 1, takes its company code from the kit item, and then
            // joins the bound list so it appears in the grid.
            InvKitItems vRow = mPersMgr.CreateEntity<InvKitItems>();
            mPersMgr.GenerateId(vRow, InvKitItems.IdEntityColumn);
            vRow.KitParentItemNum = mItem.ItemNum;
            vRow.Quantity = 1;
            vRow.CompanyCode = mItem.CompanyCode;
            vRow.ModifyDate = DateTime.Now;
            vRow.AddToManager();
            mKitItems.Add(vRow);
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current.
            InvKitItems vRow = mBS.Current as InvKitItems;
            if (vRow != null)
            {
                // Removing the row from the list only drops it from the grid. The Delete call then
                // acts on the entity itself.
                mKitItems.Remove(vRow);
                vRow.Delete();
            }
        }

        /// <summary>Builds or breaks kits of the item at a store (xInvKitBuildBreak) and saves what it changed.</summary>
        private void mBuildBreakButton_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push any cell still being edited into its entity before the kit
            // rows are read by the build or break step.
            Validate();
            mBS.EndEdit();
            // Both buttons share this handler. The sender decides which step runs: the Build
            // button builds, and any other sender breaks.
            bool vDone = sender == mBuildButton
                ? xInvKitBuildBreak.BuildKits(mPersMgr, mItem)
                : xInvKitBuildBreak.BreakKits(mPersMgr, mItem);
            // Nothing is saved when the build or break step returns false.
            if (vDone)
            {
                cPersMgrSave.SaveAllChanges(mPersMgr);
            }
        }

        #endregion
    }
}
