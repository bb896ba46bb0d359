/*
 * Shows the receivings of the current user's company, newest first, in the top grid, and the lines
 * of the focused one in the bottom grid, and reprints the focused receiving on Print or
 * double-click. LoadData fills the header list and then calls LoadDetail, which the focus-change
 * handler also calls, so the two grids stay in step. Both lists are filled in place with
 * ReplaceRange, so the bindings made in the constructor keep working. All reads and the reprint go
 * through the manager passed in by the caller.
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
    /// Receiving review: lists the receivings of the company with the lines of the one focused,
    /// and reprints one.
    /// </summary>
    public partial class xReceiveList : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Supplied by the caller and not disposed here; used for the header query and the reprint.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<ReceivingHeader> mReceiveHeader;
        private EntityList<ReceivingDetail> mReceiveDetail;

        #endregion

        #region Constructors

        public xReceiveList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Receiving List";
            mReceiveHeader = new EntityList<ReceivingHeader>();
            mReceiveHeaderBS.DataSource = mReceiveHeader;
            mReceiveDetail = new EntityList<ReceivingDetail>();
            // Detail columns are built here; each caption is its field name and VisibleIndex takes
            // the current column count, so they appear in this order, 0 to 5.
            foreach (string aField in new string[] { "ItemNumber", "Description", "Quantity", "Cost", "ExtCost", "Freight" })
            {
                DevExpress.XtraGrid.Columns.GridColumn aColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                aColumn.FieldName = aField;
                aColumn.Caption = aField;
                aColumn.Visible = true;
                aColumn.VisibleIndex = mReceiveDetailGV.Columns.Count;
                mReceiveDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { aColumn });
            }
            mReceiveDetailGC.DataSource = mReceiveDetail;
            mReceiveHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(mReceiveHeaderGV_FocusedRowChanged);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xReceiveList aForm = new xReceiveList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        #endregion

        #region Data

        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceivingHeader));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(aQuery));
            mReceiveHeaderGV.RefreshData();
            // Focus may land on another row after the reload, so the detail grid is rebuilt here
            // as well.
            LoadDetail();
        }

        private void LoadDetail()
        {
            ReceivingHeader aHeader = GetFocusedHeader();
            if (aHeader == null)
                mReceiveDetail.Clear();
            else
                mReceiveDetail.ReplaceRange(aHeader.ReceivingDetails);
            mReceiveDetailGV.RefreshData();
        }

        private ReceivingHeader GetFocusedHeader()
        {
            // Maps the view's row handle to the list index, since sorting in the grid changes row
            // order; an invalid handle, as with an empty grid, gives an index outside 0 to Count-1
            // and so null.
            int aIndex = mReceiveHeaderGV.GetDataSourceRowIndex(mReceiveHeaderGV.FocusedRowHandle);
            if (aIndex >= 0 && aIndex < mReceiveHeader.Count)
                return mReceiveHeader[aIndex];
            return null;
        }

        #endregion

        #region Event Handlers

        private void xReceiveList_Load(object sender, EventArgs e)
        {
            // Close is shown only when the form is a top-level window; when it is hosted inside
            // another control, the button is hidden.
            mCloseButton.Visible = this.TopLevel;
            LoadData();
        }

        private void mReceiveHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadDetail();
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            ReceivingHeader aHeader = GetFocusedHeader();
            // With no focused receiving, nothing is printed.
            if (aHeader != null)
            {
                cReprint aReprint = new cReprint();
                aReprint.ReprintVendorReceiving(mPersMgr, aHeader);
            }
        }

        private void mReceiveHeaderGV_DoubleClick(object sender, EventArgs e)
        {
            mPrintButton_Click(sender, e);
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
