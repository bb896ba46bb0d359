// xInvPiReview: the program's own form; shows a physical count against on hand and applies it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xInvPiReview : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        private List<cInvPiData> mData;

        #endregion

        #region Methods

        /// <summary>Shows the counted lines; Accept sets the store quantities to the counts. True when accepted.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pData)
        {
            using (xInvPiReview vForm = new xInvPiReview(pPersMgr, pData))
            {
                return vForm.ShowDialog() == DialogResult.OK;
            }
        }

        public xInvPiReview(PersistenceManager pPersMgr, List<cInvPiData> pData)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mData = pData;
            Text = CompanySettings.Default.ProgramName + " - Review Count";
            mBS.DataSource = mData;
        }

        /// <summary>
        /// Each counted line's store quantity becomes its new count (scanned less sold since the
        /// scan); a change is written as an "ImportPI" quantity audit, as the PI variance lists.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            foreach (cInvPiData vData in mData)
            {
                InvStoreQuantity vQty = mPersMgr.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Find(q => q.Id == vData.InvStoreQtyId);
                long vOld = cConvert.ToInt64(vQty.LocationOHQty);
                if (vData.QtyNew != vOld)
                {
                    cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, vQty.Id, vOld, vData.QtyNew - vOld, "ImportPI");
                }
                vQty.LocationOHQty = vData.QtyNew;
            }
            if (cPersMgrSave.SaveAllChanges(mPersMgr))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
