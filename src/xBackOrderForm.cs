using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Back orders of a purchase order: the lines still due, moved to a new order for the same
    /// vendor and store, or cancelled (taken off the stores' on-order counts).
    /// </summary>
    public partial class xBackOrderForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private PersistenceManager mPersMgr;
        private POHeader mHeader;
        private EntityList<PODetail> mBackOrderDetail;
        private int mCompanyCode;
        private bool mResult;

        #endregion

        #region Constructors and Openers

        public xBackOrderForm(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> pDetail, int pCompanyCode)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            mBackOrderDetail = pDetail;
            mCompanyCode = pCompanyCode;
            this.Text = CompanySettings.Default.ProgramName + " - Back Orders for PO " + pHeader.PoNumFull;
            mPODetailBS.DataSource = mBackOrderDetail;
        }

        /// <summary>
        /// Shows the back-ordered lines; true when they were moved to a new order or cancelled.
        /// The changes stay in the manager and are saved with the order being edited.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> pDetail, int pCompanyCode)
        {
            xBackOrderForm aForm = new xBackOrderForm(pPersMgr, pHeader, pDetail, pCompanyCode);
            aForm.ShowDialog();
            bool aResult = aForm.mResult;
            aForm.Dispose();
            return aResult;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A new order for the same vendor and store takes every due quantity; the old lines are
        /// left with nothing due. POHeader.Create fills the order's company, full number, store and
        /// vendor names and ship-to address, and its totals follow its lines (POHeader.SumLines).
        /// </summary>
        private void mNewPOButton_Click(object sender, EventArgs e)
        {
            string aOldLocation = CompanySettings.Default.mNewPOLocation;
            CompanySettings.Default.mNewPOLocation = mHeader.LocationId;
            long aNextNum = cPoHelper.GetNextPoNum(mPersMgr);
            CompanySettings.Default.mNewPOLocation = aOldLocation;

            POHeader aNew = POHeader.Create(mPersMgr, mHeader.LocationId, aNextNum, cConvert.ToInt64(mHeader.AddressId), CommonUser.CurrentUser.EmployeeId, mHeader.VendorCode);
            aNew.Status = cPoHelper.Status_Open;
            aNew.Paid = false;
            aNew.Terms = mHeader.Terms;
            aNew.SOFromText = "Back order of PO " + mHeader.PoNumFull;

            foreach (PODetail aOld in mBackOrderDetail)
            {
                decimal aDue = cConvert.ToDecimal(aOld.QtyDue);
                if (aDue <= 0)
                    continue;
                PODetail aLine = PODetail.Create(mPersMgr, aNew.LocationId, aNew.PONum, cConvert.ToInt64(aOld.ItemNum), aOld.Description,
                    cConvert.ToDecimal(aOld.Cost), cConvert.ToDecimal(aOld.Cost), aOld.AvgCost, aDue, aNew.Id);
                aLine.ItemNumber = aOld.ItemNumber;
                aLine.Description2 = aOld.Description2;
                aLine.InvGroupId = aOld.InvGroupId;
                aLine.RetailPrice = aOld.RetailPrice;
                aLine.QtyReceiveTemp = 0;
                // The quantity now belongs to the new order.
                aOld.Quantity = cConvert.ToDecimal(aOld.Quantity) - aDue;
                aOld.ExtCost = cConvert.ToDecimal(aOld.Cost) * aOld.Quantity;
                aOld.QtyDue = 0;
            }
            if (aNew.RowState == DataRowState.Added)
                cPersistenceHelper.WritePoToJournal(mPersMgr, aNew);

            XtraMessageBox.Show("Back order PO " + aNew.PoNumFull + " created. It is saved with this order.");
            mResult = true;
            this.Close();
        }

        /// <summary>
        /// Nothing more is expected on these lines: due quantities come off the on-order counts.
        /// </summary>
        private void mCancelBackOrderButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Cancel the back-ordered quantities?", "Back Orders", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (PODetail aDetail in mBackOrderDetail)
            {
                decimal aDue = cConvert.ToDecimal(aDetail.QtyDue);
                if (aDue <= 0)
                    continue;
                EntityList<InvStoreQuantity> aQty = new EntityList<InvStoreQuantity>();
                aQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, aDetail.ItemNum, aDetail.InvGroupId));
                if (aQty.Count > 0)
                {
                    decimal aOnOrder = cConvert.ToDecimal(aQty[0].OnOrderQty) - aDue;
                    aQty[0].OnOrderQty = aOnOrder < 0 ? 0 : (long)aOnOrder;
                }
                aDetail.QtyDue = 0;
            }
            mResult = true;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
