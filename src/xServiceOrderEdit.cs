/*
 * Shows one service order, lets the user attach or remove work items and mark the order complete,
 * then saves through the shared persistence manager. Load builds the detail and work lists and
 * fills the service-item lookup; LoadData then copies the header's related rows and fields into
 * those lists and the labels. Add and Remove change entities without saving, while Save applies
 * the completion flag and saves everything. Every close first asks to discard pending changes, and
 * ShowForm reports Saved only after a successful save.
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
    /// One service order: its items, the work done, and whether it is complete.
    /// </summary>
    public partial class xServiceOrderEdit : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private ServiceHeader mServiceHeader;
        private EntityList<ServiceDetail> mServiceDetail;
        private EntityList<ServiceWork> mServiceWork;
        private EntityList<ServiceItem> mServiceItem;
        /// <summary>
        /// Stays Close unless Save succeeds, so closing any other way reports Close to the caller.
        /// </summary>
        private cServiceEditReturn mResult = cServiceEditReturn.Close;

        public xServiceOrderEdit(PersistenceManager pPersMgr, ServiceHeader pServiceHeader)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Service Order";
            mPersMgr = pPersMgr;
            mServiceHeader = pServiceHeader;
        }

        public static cServiceEditReturn ShowForm(PersistenceManager pPersMgr, ServiceHeader pServiceHeader)
        {
            xServiceOrderEdit aForm = new xServiceOrderEdit(pPersMgr, pServiceHeader);
            aForm.ShowDialog();
            // Read after ShowDialog returns but before Dispose, because the result is held on the
            // form.
            cServiceEditReturn aResult = aForm.mResult;
            aForm.Dispose();
            return aResult;
        }

        #region Load

        private void xServiceOrderEdit_Load(object sender, EventArgs e)
        {
            mServiceDetail = new EntityList<ServiceDetail>();
            mServiceDetailBS.DataSource = mServiceDetail;
            mServiceWork = new EntityList<ServiceWork>();
            mServiceWorkBS.DataSource = mServiceWork;

            RdbQuery aQuery = new RdbQuery(typeof(ServiceItem));
            aQuery.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(ServiceItemDataRow.ServiceNumEntityColumn);
            mServiceItem = mPersMgr.GetEntities<ServiceItem>(aQuery);
            lookupServiceItem.Properties.DataSource = mServiceItem;
            lookupServiceItem.Properties.DisplayMember = "Description";
            // With Id as the value member, the lookup's EditValue is the chosen item's Id, which
            // the Add Work button reads.
            lookupServiceItem.Properties.ValueMember = "Id";

            // The lists must already exist and be bound here, because LoadData only refills them.
            LoadData();
        }

        private void LoadData()
        {
            mServiceDetail.ReplaceRange(mServiceHeader.ServiceDetails);
            mServiceWork.ReplaceRange(mServiceHeader.ServiceWorks);

            labelServiceNum.Text = "Service Order: " + mServiceHeader.ServiceNum;
            // The customer name is read only when CustomerCode has a value; otherwise the label
            // shows an empty name.
            labelCustomer.Text = "Customer: " + (mServiceHeader.CustomerCode.HasValue ? mServiceHeader.Customer.Last_FirstName : "");
            labelStore.Text = "Store: " + mServiceHeader.StoreName;
            labelDates.Text = "Started: " + cConvert.ToString(mServiceHeader.StartDate)
                + (mServiceHeader.CompleteDate.HasValue ? "   Completed: " + cConvert.ToString(mServiceHeader.CompleteDate) : "");
            labelTotal.Text = "Total: " + cConvert.ToString(mServiceHeader.TotalActual);
            // A null IsComplete counts as not complete, so the box is unchecked.
            checkIsComplete.Checked = mServiceHeader.IsComplete == true;
        }

        #endregion

        #region Buttons

        private void mAddWorkButton_Click(object sender, EventArgs e)
        {
            long aItemId = cConvert.ToInt64(lookupServiceItem.EditValue);
            // A zero Id is taken as no service chosen.
            if (aItemId == 0)
            {
                XtraMessageBox.Show("Choose the service to add in the list above the button.");
                return;
            }
            ServiceWork aWork = cSetupForms.NewEntity<ServiceWork>(mPersMgr, ServiceWorkDataRow.IdEntityColumn);
            aWork.CompanyCode = mServiceHeader.CompanyCode;
            aWork.ServiceHeaderId = mServiceHeader.Id;
            aWork.ServiceItemId = aItemId;
            // The new work row joins the grid's list but is not saved here; the Save button saves
            // it.
            mServiceWork.Add(aWork);
        }

        private void mRemoveWorkButton_Click(object sender, EventArgs e)
        {
            ServiceWork aWork = cSetupForms.Focused(mServiceWorkGV, mServiceWork);
            if (aWork != null)
            {
                aWork.Delete();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            bool aComplete = checkIsComplete.Checked;
            // The flag and date change only when the box differs from the stored state. For
            // example, a null flag with the box unchecked compares false with false and leaves
            // both alone, and re-saving an order that is already complete keeps its original
            // complete date.
            if (aComplete != (mServiceHeader.IsComplete == true))
            {
                mServiceHeader.IsComplete = aComplete;
                mServiceHeader.CompleteDate = aComplete ? (DateTime?)DateTime.Now : null;
            }
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                mResult = cServiceEditReturn.Saved;
                this.Close();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Runs on every close, including the one after a successful save; when DiscardChanges
            // returns false the form stays open.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }

        #endregion
    }
}
