/*
 * Maintains commission templates for one company: each header owns a list of detail levels, each
 * with a start amount, an end amount and a percentage. On load the form fills the employee lookup
 * and pulls every header with its details in one query. Whenever the focused header changes, the
 * detail grid is refilled from the persistence manager's cache. Edits stay pending in the shared
 * persistence manager until Save or Apply stores them. Closing the form asks for pending changes
 * to be discarded first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Commission templates: named sets of sales ranges with a commission percentage each. A
    /// template can be copied onto an employee's own commission levels.
    /// </summary>
    public partial class xPayTemplateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with the caller; every query, new entity, save and discard goes through this
        /// manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        private long mCompanyCode;
        /// <summary>
        /// Bound to the header grid; refilled in place by LoadData, so the binding source keeps the
        /// same list.
        /// </summary>
        private EntityList<PayTemplateHeader> mPayTemplateHeader;
        /// <summary>
        /// Always holds only the focused header's levels, and is empty when no header is focused.
        /// </summary>
        private EntityList<PayTemplateDetail> mPayTemplateDetail;
        private EntityList<Employee> mEmployee;

        public xPayTemplateForm(PersistenceManager pPersMgr, long pCompanyCode, int pWidth, int pHeight, int pX, int pY)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Commission Templates";
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
            // The main window hands over the area the module forms open in.
            if (pWidth > 0 && pHeight > 0)
            {
                this.StartPosition = FormStartPosition.Manual;
                // A handed-over area smaller than 640 by 400 is enlarged; for example 500 by 300
                // becomes 640 by 400 at the same corner.
                this.Bounds = new System.Drawing.Rectangle(pX, pY, Math.Max(pWidth, 640), Math.Max(pHeight, 400));
            }
        }

        #region Load

        private void xPayTemplateForm_Load(object sender, EventArgs e)
        {
            mPayTemplateHeader = new EntityList<PayTemplateHeader>();
            mPayTemplateHeaderBS.DataSource = mPayTemplateHeader;
            mPayTemplateDetail = new EntityList<PayTemplateDetail>();
            mPayTemplateDetailBS.DataSource = mPayTemplateDetail;

            RdbQuery aEmpQuery = new RdbQuery(typeof(Employee));
            aEmpQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            aEmpQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn);
            // Holds only this company's employees, sorted by user name; Apply searches this list.
            mEmployee = mPersMgr.GetEntities<Employee>(aEmpQuery);
            lookupEmployee.Properties.DataSource = mEmployee;
            lookupEmployee.Properties.DisplayMember = "UserName";
            lookupEmployee.Properties.ValueMember = "EmployeeId";
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(PayTemplateHeader));
            aQuery.AddClause(PayTemplateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            // The span brings each header's details into the cache along with it, which is what
            // lets LoadDetails query the cache alone.
            aQuery.AddSpan(EntityRelations.PayTemplateHeader_PayTemplateDetail);
            mPayTemplateHeader.ReplaceRange(mPersMgr.GetEntities<PayTemplateHeader>(aQuery));
            // Reselects the details because the header list has just been replaced.
            LoadDetails();
        }

        private void LoadDetails()
        {
            PayTemplateHeader aHeader = cSetupForms.Focused(mPayTemplateHeaderGV, mPayTemplateHeader);
            if (aHeader == null)
            {
                mPayTemplateDetail.Clear();
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(PayTemplateDetail));
            aQuery.AddClause(PayTemplateDetailDataRow.PayTemplateHeaderIdEntityColumn, EntityQueryOp.EQ, aHeader.Id);
            aQuery.AddOrderBy(PayTemplateDetailDataRow.StartAmountEntityColumn);
            // The cache-only query also returns levels added but not yet saved, so unsaved edits
            // stay visible when focus returns to a header.
            mPayTemplateDetail.ReplaceRange(mPersMgr.GetEntities<PayTemplateDetail>(aQuery, QueryStrategy.CacheOnly));
        }

        private void mPayTemplateHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadDetails();
        }

        #endregion

        #region Buttons

        private void mNewButton_Click(object sender, EventArgs e)
        {
            PayTemplateHeader aHeader = cSetupForms.NewEntity<PayTemplateHeader>(mPersMgr, PayTemplateHeaderDataRow.IdEntityColumn);
            aHeader.CompanyCode = mCompanyCode;
            aHeader.TemplateName = "New Template";
            mPayTemplateHeader.Add(aHeader);
            // Focuses the new header, which is the last row, so the following LoadDetails shows
            // its empty level list.
            mPayTemplateHeaderGV.FocusedRowHandle = mPayTemplateHeaderGV.RowCount - 1;
            LoadDetails();
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            PayTemplateHeader aHeader = cSetupForms.Focused(mPayTemplateHeaderGV, mPayTemplateHeader);
            if (aHeader == null || !cSetupForms.ConfirmDelete("template " + aHeader.TemplateName))
            {
                return;
            }
            // The loop runs over a copy so it never enumerates mPayTemplateDetail while deletions
            // may change it. That list holds exactly the focused header's levels, and they are
            // deleted before the header itself.
            foreach (PayTemplateDetail aDetail in new List<PayTemplateDetail>(mPayTemplateDetail))
            {
                aDetail.Delete();
            }
            aHeader.Delete();
            LoadDetails();
        }

        private void mAddLevelButton_Click(object sender, EventArgs e)
        {
            PayTemplateHeader aHeader = cSetupForms.Focused(mPayTemplateHeaderGV, mPayTemplateHeader);
            if (aHeader == null)
            {
                return;
            }
            PayTemplateDetail aDetail = cSetupForms.NewEntity<PayTemplateDetail>(mPersMgr, PayTemplateDetailDataRow.IdEntityColumn);
            aDetail.PayTemplateHeaderId = aHeader.Id;
            // A new level starts where the highest one ends.
            decimal aStart = 0;
            // A null end amount counts as 0. With levels ending at 1000 and 2500, the new level
            // starts and ends at 2500; with no levels it starts at 0.
            foreach (PayTemplateDetail aOther in mPayTemplateDetail)
            {
                aStart = Math.Max(aStart, aOther.EndAmount ?? 0);
            }
            aDetail.StartAmount = aStart;
            aDetail.EndAmount = aStart;
            aDetail.Percentage = 0;
            mPayTemplateDetail.Add(aDetail);
        }

        private void mRemoveLevelButton_Click(object sender, EventArgs e)
        {
            PayTemplateDetail aDetail = cSetupForms.Focused(mPayTemplateDetailGV, mPayTemplateDetail);
            if (aDetail != null)
            {
                aDetail.Delete();
            }
        }

        /// <summary>
        /// Replaces the chosen employee's commission levels with the template's levels and makes
        /// the employee use commission levels.
        /// </summary>
        private void mApplyButton_Click(object sender, EventArgs e)
        {
            PayTemplateHeader aHeader = cSetupForms.Focused(mPayTemplateHeaderGV, mPayTemplateHeader);
            // The lookup's value member is EmployeeId, so its edit value is converted to that id
            // before the search.
            long aEmployeeId = cConvert.ToInt64(lookupEmployee.EditValue);
            Employee aEmployee = mEmployee.Find(x => x.EmployeeId == aEmployeeId);
            if (aHeader == null || aEmployee == null)
            {
                XtraMessageBox.Show("Choose a template and, in the list below the button, an employee.");
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(CommissionLevels));
            aQuery.AddClause(CommissionLevelsDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, aEmployeeId);
            // All existing levels for the employee are queried and marked deleted, so the template
            // replaces them rather than adding to them.
            foreach (CommissionLevels aLevel in new List<CommissionLevels>(mPersMgr.GetEntities<CommissionLevels>(aQuery)))
            {
                aLevel.Delete();
            }
            // Copies the focused template's levels, including unsaved edits shown in the grid; a
            // template with no levels leaves the employee with none.
            foreach (PayTemplateDetail aDetail in mPayTemplateDetail)
            {
                CommissionLevels aLevel = cSetupForms.NewEntity<CommissionLevels>(mPersMgr, CommissionLevelsDataRow.IdEntityColumn);
                aLevel.EmployeeId = aEmployeeId;
                aLevel.StartAmount = aDetail.StartAmount;
                aLevel.EndAmount = aDetail.EndAmount;
                aLevel.Percentage = aDetail.Percentage;
            }
            aEmployee.UsesCommissionLevels = true;
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                XtraMessageBox.Show("Commission levels set for " + aEmployee.UserName + ".");
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                // Reloads only after a successful save, so a failed save leaves the pending edits
                // on screen.
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The close is cancelled when DiscardChanges returns false.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            if (!e.Cancel)
            {
                // The flag is reset only when the form really closes, never on a cancelled close.
                CompanySettings.Default.mInOtherForm = false;
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
