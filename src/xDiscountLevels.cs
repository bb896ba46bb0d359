/*
 * Edits the current user's company's discount levels in a grid bound to an entity list that a
 * company-filtered query fills. New and Delete change only the list and the persistence manager's
 * pending state. Save stamps changed rows, writes them through cSetupForms.SaveChanges and
 * reloads. Closing asks cSetupForms.DiscardChanges whether pending edits may be dropped, and
 * ShowForm reports OK if any save succeeded while the form was open.
 */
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
    /// The company's customer discount levels (a name and a percentage), edited in the grid.
    /// </summary>
    public partial class xDiscountLevels : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<DiscountLevel> mDiscountLevel;
        /// <summary>
        /// Set after the first successful save and never cleared, so edits discarded later still
        /// leave the result OK.
        /// </summary>
        private bool mSaved;

        public xDiscountLevels(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Discount Levels";
            mPersMgr = pPersMgr;
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            xDiscountLevels aForm = new xDiscountLevels(pPersMgr);
            aForm.ShowDialog();
            // Read before Dispose; the dialog's own result is ignored.
            DialogResult aResult = aForm.mSaved ? DialogResult.OK : DialogResult.Cancel;
            aForm.Dispose();
            return aResult;
        }

        private void xDiscountLevels_Load(object sender, EventArgs e)
        {
            mDiscountLevel = new EntityList<DiscountLevel>();
            // Bound before LoadData so the grid picks up the rows that ReplaceRange inserts.
            mDiscountLevelBS.DataSource = mDiscountLevel;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(DiscountLevel));
            aQuery.AddClause(DiscountLevelDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            mDiscountLevel.ReplaceRange(mPersMgr.GetEntities<DiscountLevel>(aQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            DiscountLevel aLevel = cSetupForms.NewEntity<DiscountLevel>(mPersMgr, DiscountLevelDataRow.IdEntityColumn);
            aLevel.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            aLevel.Description = "New Discount Level";
            aLevel.DiscountPerc = 0;
            aLevel.ModifyDate = DateTime.Now;
            mDiscountLevel.Add(aLevel);
            // The new level is appended to the list, so the last grid row is the new level when
            // the grid keeps list order.
            mDiscountLevelGV.FocusedRowHandle = mDiscountLevelGV.RowCount - 1;
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            DiscountLevel aLevel = cSetupForms.Focused(mDiscountLevelGV, mDiscountLevel);
            if (aLevel != null && cSetupForms.ConfirmDelete("discount level " + aLevel.Description))
            {
                // Delete only marks the entity; it reaches the store at the next Save, or is
                // dropped with other pending edits on close.
                aLevel.Delete();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            foreach (DiscountLevel aLevel in mDiscountLevel)
            {
                if (aLevel.RowState != System.Data.DataRowState.Unchanged)
                {
                    // Added and modified rows get a fresh ModifyDate; untouched rows keep theirs.
                    aLevel.ModifyDate = DateTime.Now;
                }
            }
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                mSaved = true;
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Both the Close button and the window's close box end here, and closing is cancelled
            // when DiscardChanges returns false.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }
    }
}
