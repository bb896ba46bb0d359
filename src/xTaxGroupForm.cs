/*
 * Edits the current company's tax groups and the rates under each. LoadData fills the group grid
 * from the database in name order, and LoadItems refills the rate grid with the rows of whichever
 * group is focused, so mTaxGroupItems only ever holds one group's rates. The buttons add or delete
 * entities in the persistence manager passed to InitForm, and nothing reaches the database until
 * Save, which stamps changed groups and reloads everything on success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Tax groups of the company and the tax rates each group charges.
    /// </summary>
    public partial class xTaxGroupForm : xSetupGroupForm
    {
        /// <summary>
        /// Bound to mTaxGroupsBS in Load; ReplaceRange swaps its contents so the binding stays in
        /// place.
        /// </summary>
        private EntityList<TaxGroups> mTaxGroups;
        /// <summary>
        /// Holds the rates of the focused group only, and is emptied when no group is focused.
        /// </summary>
        private EntityList<TaxGroupItems> mTaxGroupItems;

        public xTaxGroupForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            InitForm(pPersMgr, "Tax Groups");
        }

        public static void TaxGroup(PersistenceManager pPersMgr)
        {
            xTaxGroupForm aForm = new xTaxGroupForm(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #region Load

        private void xTaxGroupForm_Load(object sender, EventArgs e)
        {
            // The lists are bound before LoadData runs, so filling them shows up in both grids.
            mTaxGroups = new EntityList<TaxGroups>();
            mTaxGroupsBS.DataSource = mTaxGroups;
            mTaxGroupItems = new EntityList<TaxGroupItems>();
            mTaxGroupItemsBS.DataSource = mTaxGroupItems;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(TaxGroups));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddOrderBy(TaxGroupsDataRow.TaxGroupEntityColumn);
            mTaxGroups.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(aQuery));
            LoadItems();
        }

        private void LoadItems()
        {
            // Runs on every focus change, after a new group is added and after each reload.
            TaxGroups aGroup = cSetupForms.Focused(mTaxGroupsGV, mTaxGroups);
            if (aGroup == null)
            {
                mTaxGroupItems.Clear();
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(TaxGroupItems));
            aQuery.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, aGroup.TaxGroupId);
            mTaxGroupItems.ReplaceRange(mPersMgr.GetEntities<TaxGroupItems>(aQuery));
        }

        private void mTaxGroupsGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadItems();
        }

        #endregion

        #region Buttons

        private void mNewButton_Click(object sender, EventArgs e)
        {
            TaxGroups aGroup = TaxGroups.Create(mPersMgr, "New Tax Group", CommonUser.CurrentUser.CompanyCode);
            // The id is generated now so that rates added before saving can already carry this
            // group's TaxGroupId.
            mPersMgr.GenerateId(aGroup, TaxGroupsDataRow.TaxGroupIdEntityColumn);
            mTaxGroups.Add(aGroup);
            // After the add, the new group is the last row; for example, three groups give
            // RowCount 4 and focus moves to handle 3.
            mTaxGroupsGV.FocusedRowHandle = mTaxGroupsGV.RowCount - 1;
            LoadItems();
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            TaxGroups aGroup = cSetupForms.Focused(mTaxGroupsGV, mTaxGroups);
            if (aGroup == null || !cSetupForms.ConfirmDelete("tax group " + aGroup.TaxGroup))
            {
                return;
            }
            // Only the focused group's rates are in the list, and those are exactly the ones to
            // delete; the loop iterates a copy made by ToArray.
            foreach (TaxGroupItems aItem in mTaxGroupItems.ToArray())
            {
                aItem.Delete();
            }
            mTaxGroupItems.Clear();
            // The group leaves the bound list before it is marked deleted, and both deletions
            // reach the database only on Save.
            mTaxGroups.Remove(aGroup);
            aGroup.Delete();
        }

        private void mAddRateButton_Click(object sender, EventArgs e)
        {
            TaxGroups aGroup = cSetupForms.Focused(mTaxGroupsGV, mTaxGroups);
            if (aGroup == null)
            {
                return;
            }
            // New rates start at 0, and the user edits them in the grid.
            TaxGroupItems aItem = TaxGroupItems.Create(mPersMgr, aGroup.TaxGroupId, 0, CommonUser.CurrentUser.CompanyCode);
            aItem.Rate = 0;
            mTaxGroupItems.Add(aItem);
        }

        private void mRemoveRateButton_Click(object sender, EventArgs e)
        {
            TaxGroupItems aItem = cSetupForms.Focused(mTaxGroupItemsGV, mTaxGroupItems);
            if (aItem != null)
            {
                mTaxGroupItems.Remove(aItem);
                aItem.Delete();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            foreach (TaxGroups aGroup in mTaxGroups)
            {
                // Added and modified groups get the timestamp. Removed groups are no longer in the
                // list, and rate edits alone do not stamp their group.
                if (aGroup.RowState != System.Data.DataRowState.Unchanged)
                {
                    aGroup.ModifyDate = DateTime.Now;
                }
            }
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                // The reload runs only when SaveChanges returns true, so edits stay on screen
                // otherwise.
                LoadData();
            }
        }

        #endregion
    }
}
