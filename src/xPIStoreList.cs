// xPIStoreList: the program's own form, written from its callers.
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
    public partial class xPIStoreList : DevExpress.XtraEditors.XtraForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Persistence manager supplied by the caller. The same instance is passed on to the
        /// import, review and template forms opened from here.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Stores shown in the grid through mBS. Load fills this list once.
        /// </summary>
        private EntityList<InvGroup> mGroups;

        #endregion

        #region Methods

        /// <summary>Lists the stores with their physical-inventory dates; Review opens the count review of one store.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            // The using block disposes the form as soon as the modal dialog returns.
            using (xPIStoreList vForm = new xPIStoreList(pPersMgr))
            {
                vForm.ShowDialog();
            }
        }

        public xPIStoreList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xPIStoreList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Physical Inventory";
            mGroups = new EntityList<InvGroup>();
            // The list is bound before it is filled, so ReplaceRange updates a source the grid is
            // already showing.
            mBS.DataSource = mGroups;
            RdbQuery vQuery = new RdbQuery(typeof(InvGroup));
            // Only stores of the current user's company are listed, sorted by display name.
            vQuery.AddClause(InvGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(InvGroup.DisplayNameEntityColumn);
            mGroups.ReplaceRange(mPersMgr.GetEntities<InvGroup>(vQuery));
        }

        private void mReviewButton_Click(object sender, EventArgs e)
        {
            InvGroup vGroup = mBS.Current as InvGroup;
            // With no focused row, mBS.Current is null and the click does nothing.
            if (vGroup != null)
            {
                CompanySettings.Default.autoLogoffOtherFormReset = true;
                cInvPiImportData vImport = xInvPiImport.ShowForm2(mPersMgr, vGroup.InvGroupId);
                // Items that could not be matched are reported, but the review still goes ahead
                // with whatever was imported.
                if (vImport.ItemsNotImported != "")
                {
                    XtraMessageBox.Show("These items were not found and were not imported:" + Environment.NewLine + vImport.ItemsNotImported, "Review Count");
                }
                // The review form opens only when the import produced rows. The grid is redrawn
                // only when the review returns true.
                if (vImport.ImportData.Count > 0 && xInvPiReview.ShowForm(mPersMgr, vImport.ImportData))
                {
                    mGridControl.RefreshDataSource();
                }
            }
        }

        private void mTemplatesButton_Click(object sender, EventArgs e)
        {
            xInvPiTemplateList.ShowForm(mPersMgr);
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row acts exactly like pressing Review.
            mReviewButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
