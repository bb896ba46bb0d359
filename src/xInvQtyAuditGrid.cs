// xInvQtyAuditGrid: the program's own form, written from its callers.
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

namespace WindowsApplication2.xInvQtyAudit
{
    public partial class xInvQtyAuditGrid : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Rows supplied by the caller; this form never queries for them, shows them as given, and
        /// accepts a null list.
        /// </summary>
        private EntityList<InvQtyAudit> mAudits;
        /// <summary>
        /// Start of the report range; used only to build the window title, as is mEnd.
        /// </summary>
        private DateTime mStart;
        private DateTime mEnd;
        /// <summary>
        /// True only through ShowFormPiVariance; in this form it changes nothing but the window
        /// title.
        /// </summary>
        private bool mVariance;

        #endregion

        #region Methods

        /// <summary>Shows the quantity audit rows of the report in a grid.</summary>
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<InvQtyAudit> pAudits, DateTime pStart, DateTime pEnd)
        {
            // Both entry points build the form the same way and differ only in the last argument;
            // the using block disposes the form once the modal dialog returns.
            using (xInvQtyAuditGrid vForm = new xInvQtyAuditGrid(pPersMgr, pAudits, pStart, pEnd, false))
            {
                vForm.ShowDialog();
            }
        }

        /// <summary>Shows the physical-inventory variance rows (audits whose source is a physical count).</summary>
        public static void ShowFormPiVariance(PersistenceManager pPersMgr, EntityList<InvQtyAudit> pAudits, DateTime pStart, DateTime pEnd)
        {
            using (xInvQtyAuditGrid vForm = new xInvQtyAuditGrid(pPersMgr, pAudits, pStart, pEnd, true))
            {
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Only stores the arguments; nothing is read until the Load event, so every field is set
        /// before the title and the binding are built.
        /// </summary>
        public xInvQtyAuditGrid(PersistenceManager pPersMgr, EntityList<InvQtyAudit> pAudits, DateTime pStart, DateTime pEnd, bool pVariance)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mAudits = pAudits;
            mStart = pStart;
            mEnd = pEnd;
            mVariance = pVariance;
        }

        private void xInvQtyAuditGrid_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Quantity Audit";
            // With the flag set the title reads "<program> - Quantity Audit - Physical Inventory
            // Variance <start> - <end>"; without it a single space separates the label from the
            // start date. Dates use the current culture's short format.
            Text += (mVariance ? " - Physical Inventory Variance " : " ") + mStart.ToShortDateString() + " - " + mEnd.ToShortDateString();
            // A null list is replaced by an empty one, so the grid binds to zero rows rather than
            // to a null data source.
            mBS.DataSource = mAudits ?? new EntityList<InvQtyAudit>();
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
