// xInvListDefect: the program's own form, written from its callers.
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
    public partial class xInvListDefect : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private EntityList<InvStoreQuantity> mQuantities;
        /// <summary>
        /// The picks handed back by ShowForm. Cancel clears them, so the caller receives an empty
        /// list.
        /// </summary>
        private List<cTransDefectItem> mSelected = new List<cTransDefectItem>();

        #endregion

        #region Methods

        /// <summary>Lets the user pick store quantities holding defective stock; one row per pick.</summary>
        public static List<cTransDefectItem> ShowForm(PersistenceManager pPersMgr)
        {
            using (xInvListDefect vForm = new xInvListDefect(pPersMgr))
            {
                vForm.ShowDialog();
                // The list is returned after the dialog closes. It is the form's own list object,
                // read on the way out of the using block.
                return vForm.mSelected;
            }
        }

        public xInvListDefect(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xInvListDefect_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Defective Stock";
            RdbQuery vQuery = new RdbQuery(typeof(InvStoreQuantity));
            // Only rows for the current user's company whose DefectiveQty is above zero are shown.
            vQuery.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddClause(InvStoreQuantity.DefectiveQtyEntityColumn, EntityQueryOp.GT, 0L);
            mQuantities = LoadList<InvStoreQuantity>(mPersMgr, vQuery);
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            mSelected.Clear();
            // Selected rows are taken first. If none are selected, the focused row is used
            // instead, but only when its handle is non-negative; a negative handle is not a data
            // row.
            List<int> vHandles = new List<int>(mGridView.GetSelectedRows());
            if (vHandles.Count == 0 && mGridView.FocusedRowHandle >= 0)
            {
                vHandles.Add(mGridView.FocusedRowHandle);
            }
            foreach (int vHandle in vHandles)
            {
                // A handle that does not yield an InvStoreQuantity is skipped.
                InvStoreQuantity vQty = mGridView.GetRow(vHandle) as InvStoreQuantity;
                if (vQty != null)
                {
                    // Each pick carries the row's whole defective quantity. For example,
                    // DefectiveQty 3 gives Quantity 3. One entry is added per selected row.
                    mSelected.Add(new cTransDefectItem { InvQty = vQty, ItemNum = vQty.ItemNum, Quantity = cConvert.ToInt64(vQty.DefectiveQty) });
                }
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Clearing here means a cancel returns no picks, even if an earlier Select had filled
            // the list.
            mSelected.Clear();
            DialogResult = DialogResult.Cancel;
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like Select, using the current selection or the focused
            // row.
            mSelectButton_Click(sender, e);
        }

        #endregion
    }
}
