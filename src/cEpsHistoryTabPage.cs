/*
 * Shows the company's card-charge records for a date range in a read-only grid. The constructor
 * builds the grid, its nine columns, a Date Range button and a label, and binds the grid through a
 * BindingSource to an entity list that starts empty. Nothing is queried until LoadForm runs. The
 * button handler replaces the date window, updates the label and reloads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Main-window page with the history of card charges the stores ran through the electronic
    /// payment service, for a date range.
    /// </summary>
    public class cEpsHistoryTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// One list instance serves the page's whole life. LoadForm refills it through ReplaceRange
        /// rather than assigning a new list, so the binding set up in the constructor stays
        /// attached.
        /// </summary>
        private EntityList<ReceiptCharge> mReceiptCharge = new EntityList<ReceiptCharge>();
        private BindingSource mReceiptChargeBS = new BindingSource();
        private GridControl mReceiptChargeGC = new GridControl();
        private GridView mReceiptChargeGV;
        private LabelControl labelDateRange = new LabelControl();
        /// <summary>
        /// The default window runs from midnight 30 days back to the moment the page is built. For
        /// example, a page built at 14:05 on the 31st covers the 1st at 00:00 through the 31st at
        /// 14:05. mEnd never moves forward on its own, so later charges stay hidden until a new
        /// range is picked.
        /// </summary>
        private DateTime mStart = DateTime.Today.AddDays(-30);
        private DateTime mEnd = DateTime.Now;

        public cEpsHistoryTabPage(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            this.Text = "EPS History";

            mReceiptChargeGV = new GridView(mReceiptChargeGC);
            AddColumn("TimeStamp", "Date");
            AddColumn("LocationId", "Station");
            AddColumn("InvoiceNumber", "Invoice");
            AddColumn("CardType", "Card");
            AddColumn("MaskedCardNumber", "Card Number");
            AddColumn("Amount", "Amount");
            AddColumn("ApprovalCode", "Approval");
            AddColumn("TransNum", "Transaction");
            AddColumn("TextResponse", "Response");
            mReceiptChargeGV.OptionsView.ShowGroupPanel = false;
            mReceiptChargeGV.OptionsBehavior.Editable = false;
            mReceiptChargeGC.MainView = mReceiptChargeGV;
            mReceiptChargeBS.DataSource = mReceiptCharge;
            mReceiptChargeGC.DataSource = mReceiptChargeBS;
            mReceiptChargeGC.Location = new System.Drawing.Point(12, 44);
            mReceiptChargeGC.Size = new System.Drawing.Size(900, 500);
            mReceiptChargeGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(mReceiptChargeGC);

            SimpleButton aFilterButton = new SimpleButton();
            aFilterButton.Text = "Date Range";
            aFilterButton.Location = new System.Drawing.Point(12, 12);
            aFilterButton.Size = new System.Drawing.Size(100, 26);
            aFilterButton.Click += mFilterButton_Click;
            this.Controls.Add(aFilterButton);

            labelDateRange.Location = new System.Drawing.Point(124, 17);
            labelDateRange.Size = new System.Drawing.Size(300, 18);
            labelDateRange.Text = "Past 30 Days";
            this.Controls.Add(labelDateRange);
        }

        private void AddColumn(string pField, string pCaption)
        {
            GridColumn aColumn = new GridColumn();
            aColumn.FieldName = pField;
            aColumn.Caption = pCaption;
            aColumn.Visible = true;
            // VisibleIndex takes the column count before the add, so columns show in call order:
            // Date at 0 through Response at 8.
            aColumn.VisibleIndex = mReceiptChargeGV.Columns.Count;
            mReceiptChargeGV.Columns.Add(aColumn);
        }

        public void LoadForm()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptCharge));
            aQuery.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Both bounds are inclusive (GE and LE), so a charge stamped exactly at mStart or mEnd
            // is listed.
            aQuery.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GE, mStart);
            aQuery.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.LE, mEnd);
            aQuery.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            mReceiptCharge.ReplaceRange(mPersMgr.GetEntities<ReceiptCharge>(aQuery));
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // PickDateRange sets both bounds through out parameters and returns the label text.
            // The reload must come after it so the query uses the new window.
            labelDateRange.Text = cSetupForms.PickDateRange(out mStart, out mEnd);
            LoadForm();
        }
    }
}
