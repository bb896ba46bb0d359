/*
 * Shows a modal pivot grid of suggested transfer quantities for restocking one destination
 * inventory group from other groups, and turns the accepted quantities into transfer orders. On
 * load, a worker thread runs cJIT_TO.LoadData while a timer polls the shared JITSettings progress
 * counters. When ProcessDone is set, the timer takes the worker's result lists, binds them to the
 * pivot and enables Accept. The user can lower or raise Trans Qty cells up to the on-hand
 * quantity. Accepting walks the per-group chart lists and creates one transfer header per source
 * group, with one detail per item, and ShowForm reports through a static flag whether this
 * happened.
 */
namespace WindowsApplication2
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraPivotGrid;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Settings;

    public class xJIT_TO : XtraForm
    {
        /// <summary>
        /// Runs parallel to mInvQtyChart: the InvGroupId at index i owns the chart list at index i,
        /// so lookups with IndexOf only work while both lists are appended in the same order.
        /// </summary>
        private ArrayList mInvGroupIds;
        /// <summary>
        /// Holds one EntityList&lt;InvStoreQuantity&gt; per inventory group; candidate source rows
        /// are collected into their group's list, and each list later becomes at most one transfer.
        /// </summary>
        private ArrayList mInvQtyChart;
        private cJIT_TO aJit_TO;
        /// <summary>
        /// Static so that ShowForm can still read the result after the form has been disposed;
        /// every instance shares it.
        /// </summary>
        private static bool mReturn = false;
        private EntityList<InvStoreQuantity> mInvChartTemp;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<InvStoreQuantity> mInvQtyTemp;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<TransferDetail> mTransferDetail;
        private EntityList<TransferHeader> mTransferHeader;
        private cJITFillLevel mFillLevel;
        private PersistenceManager mPersMgr;
        private bool mProcessLoadForm = false;
        private int mProcessInterval = 0;
        private long mDestGroupId;
        private InvGroup mDestGroup;
        private EntityList<InvStoreQuantity> mJITValues;
        private string mDestLocationId;
        private Thread tJIT;
        /// <summary>
        /// The header created most recently; CreateTransferDetail stamps its TransferId onto each
        /// new detail, so a header must exist before its details are made.
        /// </summary>
        private TransferHeader mHeader;
        /// <summary>
        /// Stays true until this form closes the splash wait form, and is checked so the wait form
        /// is not shown again afterwards.
        /// </summary>
        private bool waitFormNotShown = true;
        private BindingSource mInvStoreQtyBS;
        private PivotGridControl mInvStoreQty_Pivot;
        private PivotGridField fieldItemNumDescription;
        private PivotGridField fieldStoreName;
        private PivotGridField fieldQtyTO;
        private PivotGridField fieldLocationOHQty;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.Timer timer1;
        private LabelControl mProcessedLabel;
        private PanelControl mProcessedPanel;
        private ProgressBarControl mProcessProgress;
        private LabelControl labelControl1;
        private IContainer components = null;

        /// <summary>
        /// The destination group, its id and its first company location all come from the first JIT
        /// row, and that row's InvGroupId must have a value. With an empty list, these fields stay
        /// null or zero.
        /// </summary>
        public xJIT_TO(PersistenceManager pPersMgr, EntityList<InvStoreQuantity> pJITValues, cJITFillLevel pFillLevel)
        {
            this.InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.mPersMgr = pPersMgr;
            this.mJITValues = pJITValues;
            if (this.mJITValues.Count > 0)
            {
                this.mDestGroup = this.mJITValues[0].InvGroup;
                this.mDestGroupId = this.mJITValues[0].InvGroupId.Value;
                if (this.mDestGroup.CompanyLocations.Count > 0)
                {
                    this.mDestLocationId = this.mDestGroup.CompanyLocations[0].LocationId;
                }
            }
            this.mFillLevel = pFillLevel;
        }

        /// <summary>
        /// Creates fresh, empty working lists and binds the pivot to mInvStoreQty through the
        /// binding source. Calling it again discards any rows, headers or details collected so far.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInvStoreQty = new EntityList<InvStoreQuantity>();
            this.mInvStoreQtyBS.DataSource = this.mInvStoreQty;
            this.mInvStoreQty_Pivot.DataSource = this.mInvStoreQtyBS;
            this.mInvQtyTemp = new EntityList<InvStoreQuantity>();
            this.mInvChartTemp = new EntityList<InvStoreQuantity>();
            this.mInvGroup = new EntityList<InvGroup>();
            this.mInvGroupIds = new ArrayList();
            this.mInvQtyChart = new ArrayList();
            this.mTransferHeader = new EntityList<TransferHeader>();
            this.mTransferDetail = new EntityList<TransferDetail>();
        }

        /// <summary>
        /// For each group's chart list, rows with Qty_TO above zero are copied into the reused
        /// mInvChartTemp, which is cleared on each pass. For example, rows with 0, 5 and 3 for
        /// group 7 give one header with source 7 and two details. Lists with no positive quantity
        /// create no header. The header must come first because the details read mHeader.
        /// </summary>
        private void CreateAllTransfers()
        {
            foreach (EntityList<InvStoreQuantity> list in this.mInvQtyChart)
            {
                this.mInvChartTemp.Clear();
                foreach (InvStoreQuantity quantity in list)
                {
                    InvStoreQuantity item = quantity;
                    if (item.Qty_TO > 0L)
                    {
                        this.mInvChartTemp.Add(item);
                    }
                }
                if (this.mInvChartTemp.Count > 0)
                {
                    this.CreateTransferHeader(this.mInvChartTemp[0].InvGroupId.Value);
                    foreach (InvStoreQuantity quantity2 in this.mInvChartTemp)
                    {
                        InvStoreQuantity invStoreQty = quantity2;
                        this.CreateTransferDetail(invStoreQty);
                    }
                }
            }
        }

        /// <summary>
        /// The detail quantity is the row's Qty_TO, and zero or a negative value creates nothing.
        /// The current user's CompanyCode must have a value, and mHeader must already be set by
        /// CreateTransferHeader.
        /// </summary>
        private void CreateTransferDetail(InvStoreQuantity aInvQty)
        {
            if (this.mTransferDetail == null)
            {
                this.ConfigureBindingSources();
            }
            long? companyCode = CommonUser.CurrentUser.CompanyCode;
            long day = aInvQty.Qty_TO;
            if (day > 0L)
            {
                TransferDetail item = TransferDetail.Create(this.mPersMgr, companyCode.Value, aInvQty.ItemNum, day);
                item.TransferId = new long?(this.mHeader.TransferId);
                item.Price = cConvert.ToDecimal(new decimal?(aInvQty.Price));
                item.Cost = new decimal?(cConvert.ToDecimal(new decimal?(aInvQty.Cost)));
                this.mTransferDetail.Add(item);
            }
        }

        /// <summary>
        /// Builds a header from the current store number, the user's company and employee, the
        /// given source group and the destination group fixed in the constructor. It takes its
        /// number from cTransfers.GetNewTransferNum, becomes the current mHeader and is written to
        /// the journal straight away.
        /// </summary>
        private void CreateTransferHeader(long pSrcInvGroupId)
        {
            if (this.mTransferHeader == null)
            {
                this.ConfigureBindingSources();
            }
            string currentStoreNum = CompanySettings.Default.CurrentStoreNum;
            long? companyCode = CommonUser.CurrentUser.CompanyCode;
            long employeeId = CommonUser.CurrentUser.EmployeeId;
            long invGroupId = this.mDestGroup.InvGroupId;
            TransferHeader item = TransferHeader.Create(this.mPersMgr, currentStoreNum, companyCode.Value, employeeId, pSrcInvGroupId, this.mDestGroupId);
            long num2 = 0x3e8 + this.mDestGroup.TransferHeaders.Count;
            string displayName = this.mDestGroup.DisplayName;
            string str3 = displayName + num2.ToString();
            item.TransferNum = cTransfers.GetNewTransferNum(this.mPersMgr);
            this.mTransferHeader.Add(item);
            this.mHeader = item;
            cPersistenceHelper.WriteTransferToJournal(this.mPersMgr, item);
        }

        /// <summary>
        /// Spreads the destination's JITValueMax need greedily over the other groups, starting with
        /// the largest on-hand. Each row gives at most its SurplusMax. For example, a need of 10
        /// with surpluses 6 then 8 gives Qty_TO 6 (4 left), then 4 (0 left), and every later row
        /// gets 0.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<InvStoreQuantity> CalculateSuggestedQty_Max(IdeaBlade.Persistence.EntityList<InvStoreQuantity> aInvStoreQty, InvStoreQuantity pInvQty)
        {
            IdeaBlade.Persistence.EntityList<InvStoreQuantity> aJIT = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            // The sort is applied in place to the caller's list, which sets the order in which
            // surplus is taken.
            aInvStoreQty.ApplySort("LocationOHQty", ListSortDirection.Descending, false);
            long num = pInvQty.JITValueMax;
            foreach (InvStoreQuantity quantity in aInvStoreQty)
            {
                // Rows from pInvQty's own group keep their Qty_TO and are not charted, though they
                // can still be returned below.
                if (quantity.InvGroupId != pInvQty.InvGroupId)
                {
                    quantity.Qty_TO = 0L;
                    // Non-warehouse groups take part only when StoreSelection is exactly "All
                    // Stores"; otherwise only warehouse groups are charted and given quantity.
                    if ((JITSettings.Default.StoreSelection == "All Stores") || (quantity.InvGroup.IsWarehouse == true))
                    {
                        int index = this.mInvGroupIds.IndexOf(quantity.InvGroupId);
                        // A group missing from mInvGroupIds gives -1, so the row still receives
                        // quantity but belongs to no chart list and so never reaches a transfer.
                        if (index >= 0)
                        {
                            ((IdeaBlade.Persistence.EntityList<InvStoreQuantity>) this.mInvQtyChart[index]).Add(quantity);
                        }
                        if (quantity.SurplusMax > 0L)
                        {
                            if (num > 0L)
                            {
                                if (num < quantity.SurplusMax)
                                {
                                    quantity.Qty_TO = num;
                                    num = 0L;
                                }
                                else
                                {
                                    quantity.Qty_TO = quantity.SurplusMax;
                                    num -= quantity.SurplusMax;
                                }
                            }
                        }
                    }
                }
                if ((JITSettings.Default.StoreSelection == "All Stores") || (quantity.InvGroup.IsWarehouse == true))
                {
                    aJIT.Add(quantity);
                }
            }
            return aJIT;
        }

        /// <summary>
        /// Works like CalculateSuggestedQty_Max, but the need comes from JITValue and each row
        /// gives at most SurplusMin.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<InvStoreQuantity> CalculateSuggestedQty_Min(IdeaBlade.Persistence.EntityList<InvStoreQuantity> aInvStoreQty, InvStoreQuantity pInvQty)
        {
            IdeaBlade.Persistence.EntityList<InvStoreQuantity> aJIT = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            aInvStoreQty.ApplySort("LocationOHQty", ListSortDirection.Descending, false);
            long num = pInvQty.JITValue;
            foreach (InvStoreQuantity quantity in aInvStoreQty)
            {
                if (quantity.InvGroupId != pInvQty.InvGroupId)
                {
                    quantity.Qty_TO = 0L;
                    if ((JITSettings.Default.StoreSelection == "All Stores") || (quantity.InvGroup.IsWarehouse == true))
                    {
                        int index = this.mInvGroupIds.IndexOf(quantity.InvGroupId);
                        if (index >= 0)
                        {
                            ((IdeaBlade.Persistence.EntityList<InvStoreQuantity>) this.mInvQtyChart[index]).Add(quantity);
                        }
                        if (quantity.SurplusMin > 0L)
                        {
                            if (num > 0L)
                            {
                                if (num < quantity.SurplusMin)
                                {
                                    quantity.Qty_TO = num;
                                    num = 0L;
                                }
                                else
                                {
                                    quantity.Qty_TO = quantity.SurplusMin;
                                    num -= quantity.SurplusMin;
                                }
                            }
                        }
                    }
                }
                if ((JITSettings.Default.StoreSelection == "All Stores") || (quantity.InvGroup.IsWarehouse == true))
                {
                    aJIT.Add(quantity);
                }
            }
            return aJIT;
        }

        /// <summary>
        /// Fills mInvGroupIds and mInvQtyChart in step from all inventory groups, then computes
        /// suggestions for each JIT row and appends them to the bound mInvStoreQty. The timings are
        /// traced only when DebugJIT is set.
        /// </summary>
        private void LoadData()
        {
            ((IdeaBlade.Util.BindableList<InvGroup>) this.mInvGroup).ReplaceRange(cPersistenceHelper.GetInvGroups_All(this.mPersMgr));
            foreach (InvGroup group in this.mInvGroup)
            {
                this.mInvGroupIds.Add(group.InvGroupId);
                this.mInvQtyChart.Add(new IdeaBlade.Persistence.EntityList<InvStoreQuantity>());
            }
            IdeaBlade.Persistence.EntityList<InvStoreQuantity> aInvStoreQty = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            DateTime now = DateTime.Now;
            foreach (InvStoreQuantity quantity in this.mJITValues)
            {
                DateTime time1 = DateTime.Now;
                // The query reads the cache only, so matching InvStoreQuantity entities must
                // already be loaded in mPersMgr. It returns the same item and company in every
                // group except the JIT row's own group.
                RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
                aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                aQuery.AddClause("ItemNum", EntityQueryOp.EQ, quantity.ItemNum);
                aQuery.AddClause("InvGroupId", EntityQueryOp.NE, quantity.InvGroupId);
                aQuery.AddOrderBy(InvStoreQuantity.LocationOHQtyEntityColumn, ListSortDirection.Descending);
                // The same list is reused for each JIT row; ReplaceRange swaps its contents, and
                // the entities already added to mInvStoreQty stay there.
                aInvStoreQty.ReplaceRange(this.mPersMgr.GetEntities<InvStoreQuantity>(aQuery, QueryStrategy.CacheOnly));
                if (aInvStoreQty.Count > 0)
                {
                    // A fill level other than Min or Max adds no rows for this item.
                    if (this.mFillLevel == cJITFillLevel.Min)
                    {
                        this.mInvStoreQty.AddRange(this.CalculateSuggestedQty_Min(aInvStoreQty, quantity));
                    }
                    else if (this.mFillLevel == cJITFillLevel.Max)
                    {
                        this.mInvStoreQty.AddRange(this.CalculateSuggestedQty_Max(aInvStoreQty, quantity));
                    }
                }
                TimeSpan time2 = DateTime.Now.Subtract(time1);
                TraceFns.WriteLineIf(DebugSettings.Default.DebugJIT, "InvStoreQty record processing time: " + time2.Ticks + " ticks, or " + time2.TotalMilliseconds.ToString() + " milliseconds");
            }
            TimeSpan time3 = DateTime.Now.Subtract(now);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugJIT, "InvStoreQty all records processing time: " + time3.Ticks + " ticks, or " + time3.TotalMilliseconds.ToString() + " milliseconds");
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            string str = "This will create the necessary Transfer Orders." + Environment.NewLine;
            // Only Yes creates transfers and sets the result; No leaves the form open for further
            // edits.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(str + "Continue?", "Create Transfers?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.CreateAllTransfers();
                mReturn = true;
                base.Close();
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Closes the splash wait form in case it is still open, and reports that no transfers
            // were made.
            SplashScreen.xDataAccess.CloseForm();
            mReturn = false;
            base.Close();
        }

        private void mInvStoreQty_Pivot_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only edits to the Trans Qty field are handled; the other fields are not editable.
            if (e.DataField == this.fieldQtyTO)
            {
                this.ChangeCellValue(e, Convert.ToDecimal(e.Value), Convert.ToDecimal(e.Editor.EditValue));
            }
        }

        /// <summary>
        /// Uses the cell's drill-down rows to write the new value back to the underlying entity. It
        /// does this only when the cell maps to exactly one row and the value does not exceed that
        /// row's on-hand quantity; otherwise the edit is dropped. Any exception, including the
        /// overflow from casting a decimal outside int range, is swallowed.
        /// </summary>
        private void ChangeCellValue(EditValueChangedEventArgs e, decimal oldValue, decimal newValue)
        {
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            try
            {
                long num = (int) newValue;
                if (ds.RowCount == 1)
                {
                    long num2 = (long) ds.GetValue(0, this.fieldLocationOHQty);
                    if (num <= num2)
                    {
                        ds.SetValue(0, this.fieldQtyTO, num);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the static result before showing the form modally, so the method returns true
        /// only if Accept was confirmed during this call.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<InvStoreQuantity> pJITValues, cJITFillLevel pFillLevel)
        {
            mReturn = false;
            xJIT_TO to = new xJIT_TO(pPersMgr, pJITValues, pFillLevel);
            to.ShowDialog();
            to.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Shows the splash wait form only while this form has not yet closed it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.waitFormNotShown)
            {
                SplashScreen.xDataAccess.ShowWaitForm();
            }
        }

        /// <summary>
        /// Closes the wait form once and clears the flag so later handlers leave it alone.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.waitFormNotShown)
            {
                this.waitFormNotShown = false;
                SplashScreen.xDataAccess.CloseForm();
            }
        }

        /// <summary>
        /// Runs on the UI thread and mirrors the worker's progress, which is shared through
        /// JITSettings.Default rather than through the thread object.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.mProcessProgress.Properties.Maximum = cConvert.ToInt((decimal) JITSettings.Default.ProcessTotal);
            this.mProcessProgress.Position = cConvert.ToInt((decimal) JITSettings.Default.ProcessCount);
            string text = "Processing Record " + JITSettings.Default.ProcessCount.ToString() + " of " + JITSettings.Default.ProcessTotal.ToString();
            this.mProcessedLabel.Text = text;
            this.mProcessedLabel.Refresh();
            this.mProcessedPanel.Refresh();
            if (JITSettings.Default.ProcessDone)
            {
                // The wait form is shown only when the worker produced rows, and it is closed
                // again at the end of this block.
                if (this.waitFormNotShown && (cJIT_TO.mInvStoreQty.Count > 0))
                {
                    SplashScreen.xDataAccess.ShowWaitForm();
                }
                this.mProcessProgress.Position = 0;
                this.mProcessProgress.Properties.Maximum = 100;
                this.mProcessLoadForm = true;
                // The finished lists are taken from cJIT_TO's static mInvStoreQty and from the
                // worker instance's mInvQtyChart, replacing the lists made in
                // ConfigureBindingSources.
                this.mInvStoreQty = cJIT_TO.mInvStoreQty;
                this.mInvQtyChart = this.aJit_TO.mInvQtyChart;
                this.mInvStoreQtyBS.DataSource = this.mInvStoreQty;
                this.mInvStoreQty_Pivot.DataSource = this.mInvStoreQtyBS;
                // Resetting the shared counters and the done flag makes this block run once and
                // leaves the settings ready for the next run.
                JITSettings.Default.ProcessCount = 0L;
                JITSettings.Default.ProcessTotal = 0L;
                JITSettings.Default.ProcessDone = false;
                this.mProcessedPanel.Visible = false;
                this.mAcceptButton.Enabled = true;
                this.mInvStoreQty_Pivot.RefreshData();
                if (this.waitFormNotShown)
                {
                    this.waitFormNotShown = false;
                    SplashScreen.xDataAccess.CloseForm();
                }
            }
            // Once loading has begun, this stays true, so each tick resets the label text. The bar
            // advances one step every eleventh tick and wraps from 100 back to 0.
            if (this.mProcessLoadForm)
            {
                this.mProcessedLabel.Text = "Loading data into form. Please Wait....";
                if (this.mProcessInterval >= 10)
                {
                    this.mProcessInterval = 0;
                    if (this.mProcessProgress.Position >= 100)
                    {
                        this.mProcessProgress.Position = 0;
                    }
                    else
                    {
                        this.mProcessProgress.Position++;
                    }
                }
                else
                {
                    this.mProcessInterval++;
                }
            }
        }

        /// <summary>
        /// Steps that must come first: the lists are created before the timer starts, Accept stays
        /// disabled until the timer sees ProcessDone, and the fill level is set before the worker
        /// thread reads it in LoadData.
        /// </summary>
        private void xJIT_TO_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.timer1.Start();
            this.mProcessedPanel.Visible = true;
            this.mAcceptButton.Enabled = false;
            this.aJit_TO = new cJIT_TO(this.mPersMgr, this.mJITValues);
            this.aJit_TO.mFillLevel = this.mFillLevel;
            ThreadStart start = new ThreadStart(this.aJit_TO.LoadData);
            this.tJIT = new Thread(start);
            this.tJIT.Start();
            this.waitFormNotShown = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the pivot grid. Item info forms the rows and store names the columns, while OH
        /// Qty and Trans Qty are the data fields. Only Trans Qty can be edited, through a spin
        /// editor. Cells where Qty_TO is greater than 0 are painted orange, and the progress panel
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            PivotGridStyleFormatCondition styleFormatCondition1 = new PivotGridStyleFormatCondition();
            this.fieldQtyTO = new PivotGridField();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.mInvStoreQty_Pivot = new PivotGridControl();
            this.mInvStoreQtyBS = new BindingSource(this.components);
            this.fieldItemNumDescription = new PivotGridField();
            this.fieldStoreName = new PivotGridField();
            this.fieldLocationOHQty = new PivotGridField();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.mAcceptButton = new SimpleButton();
            this.mCancelButton = new SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mProcessedLabel = new LabelControl();
            this.mProcessedPanel = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.mProcessProgress = new ProgressBarControl();
            ((ISupportInitialize) this.repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize) this.mInvStoreQty_Pivot).BeginInit();
            ((ISupportInitialize) this.mInvStoreQtyBS).BeginInit();
            ((ISupportInitialize) this.repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize) this.mProcessedPanel).BeginInit();
            this.mProcessedPanel.SuspendLayout();
            ((ISupportInitialize) this.mProcessProgress.Properties).BeginInit();
            base.SuspendLayout();
            this.fieldQtyTO.Area = PivotArea.DataArea;
            this.fieldQtyTO.AreaIndex = 1;
            this.fieldQtyTO.Caption = "Trans Qty";
            this.fieldQtyTO.FieldEdit = this.repositoryItemSpinEdit1;
            this.fieldQtyTO.FieldName = "Qty_TO";
            this.fieldQtyTO.Name = "fieldQtyTO";
            this.fieldQtyTO.Width = 73;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.mInvStoreQty_Pivot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mInvStoreQty_Pivot.Cursor = Cursors.Default;
            this.mInvStoreQty_Pivot.DataMember = null;
            this.mInvStoreQty_Pivot.DataSource = this.mInvStoreQtyBS;
            this.mInvStoreQty_Pivot.Fields.AddRange(new PivotGridField[] { this.fieldItemNumDescription, this.fieldStoreName, this.fieldQtyTO, this.fieldLocationOHQty });
            styleFormatCondition1.Appearance.BackColor = Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Field = this.fieldQtyTO;
            styleFormatCondition1.FieldName = "fieldQtyTO";
            styleFormatCondition1.Value1 = 0;
            this.mInvStoreQty_Pivot.FormatConditions.AddRange(new PivotGridStyleFormatCondition[] { styleFormatCondition1 });
            this.mInvStoreQty_Pivot.Location = new Point(12, 12);
            this.mInvStoreQty_Pivot.Name = "mInvStoreQty_Pivot";
            this.mInvStoreQty_Pivot.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1, this.repositoryItemSpinEdit1 });
            this.mInvStoreQty_Pivot.Size = new Size(720, 582);
            this.mInvStoreQty_Pivot.TabIndex = 0;
            this.mInvStoreQty_Pivot.EditValueChanged += new EditValueChangedEventHandler(this.mInvStoreQty_Pivot_EditValueChanged);
            this.mInvStoreQtyBS.DataSource = typeof(InvStoreQuantity);
            this.fieldItemNumDescription.Area = PivotArea.RowArea;
            this.fieldItemNumDescription.AreaIndex = 0;
            this.fieldItemNumDescription.Caption = "Item Info";
            this.fieldItemNumDescription.FieldName = "ItemNum_Description";
            this.fieldItemNumDescription.Name = "fieldItemNumDescription";
            this.fieldItemNumDescription.Options.AllowEdit = false;
            this.fieldStoreName.Area = PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldLocationOHQty.Area = PivotArea.DataArea;
            this.fieldLocationOHQty.AreaIndex = 0;
            this.fieldLocationOHQty.Caption = "OH Qty";
            this.fieldLocationOHQty.FieldName = "LocationOHQty";
            this.fieldLocationOHQty.Name = "fieldLocationOHQty";
            this.fieldLocationOHQty.Options.AllowEdit = false;
            this.fieldLocationOHQty.Width = 71;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.mAcceptButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mAcceptButton.Location = new Point(738, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new Size(100, 49);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new EventHandler(this.mAcceptButton_Click);
            this.mCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mCancelButton.Location = new Point(738, 67);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new Size(100, 48);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new EventHandler(this.mCancelButton_Click);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.mProcessedLabel.Location = new Point(5, 44);
            this.mProcessedLabel.Name = "mProcessedLabel";
            this.mProcessedLabel.Size = new Size(88, 13);
            this.mProcessedLabel.TabIndex = 3;
            this.mProcessedLabel.Text = "Processing Record";
            this.mProcessedPanel.Anchor = AnchorStyles.None;
            this.mProcessedPanel.Controls.Add(this.labelControl1);
            this.mProcessedPanel.Controls.Add(this.mProcessProgress);
            this.mProcessedPanel.Controls.Add(this.mProcessedLabel);
            this.mProcessedPanel.Location = new Point(313, 250);
            this.mProcessedPanel.Name = "mProcessedPanel";
            this.mProcessedPanel.Size = new Size(232, 100);
            this.mProcessedPanel.TabIndex = 4;
            this.mProcessedPanel.Visible = false;
            this.labelControl1.Location = new Point(6, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(197, 26);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Processing data may take a few minutes.\r\nPlease Wait.";
            this.mProcessProgress.Location = new Point(5, 63);
            this.mProcessProgress.Name = "mProcessProgress";
            this.mProcessProgress.Size = new Size(222, 18);
            this.mProcessProgress.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(850, 606);
            base.Controls.Add(this.mProcessedPanel);
            base.Controls.Add(this.mCancelButton);
            base.Controls.Add(this.mAcceptButton);
            base.Controls.Add(this.mInvStoreQty_Pivot);
            base.Name = "xJIT_TO";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xJIT_TO";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.xJIT_TO_Load);
            ((ISupportInitialize) this.repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize) this.mInvStoreQty_Pivot).EndInit();
            ((ISupportInitialize) this.mInvStoreQtyBS).EndInit();
            ((ISupportInitialize) this.repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize) this.mProcessedPanel).EndInit();
            this.mProcessedPanel.ResumeLayout(false);
            this.mProcessedPanel.PerformLayout();
            ((ISupportInitialize) this.mProcessProgress.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
