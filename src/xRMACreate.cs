/*
 * Builds a new RMA, or shows an existing one, for a store, and saves it with the form's
 * persistence manager. Load picks the path: with no header passed it numbers, creates and fills a
 * new header with one detail per defect item; otherwise it loads the header's details from the
 * cache. Save copies the vendor RMA number and comments into the header. For a still-unsaved
 * header, it lowers the matching inventory quantities, saves header, inventory quantities and
 * details in that order, then prints. Close in create mode removes the new header and details from
 * the manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

using Model;

namespace WindowsApplication2 {
    /// <summary>
    /// Modal form whose mode is fixed by the constructor used. The header, the three entity lists
    /// and the defect items are shared by the load, save and close handlers.
    /// </summary>
    public class xRMACreate : XtraForm {

        // Local Variables
        PersistenceManager mPersMgr;

        /// <summary>
        /// Header being created or edited; stays null in create mode until Load calls
        /// CreateNewHeader, and is set back to null when Close discards a new RMA.
        /// </summary>
        RMAHeader bHeader;
        /// <summary>
        /// Holds only bHeader, so that the header can be passed to SaveChanges as a list.
        /// </summary>
        EntityList<RMAHeader> mRMAHeader;

        /// <summary>
        /// Details shown in the grid through mRMADetailBS; saved after the header and inventory
        /// quantities.
        /// </summary>
        EntityList<RMADetail> mRMADetail;
        /// <summary>
        /// Set only by the create constructor; CreateNewHeader reads element 0 for the vendor code,
        /// so create mode needs at least one item.
        /// </summary>
        List<cTransDefectItem> mDefectItems;

        /// <summary>
        /// Inventory quantity rows changed by the save handler, collected so they are saved with
        /// the RMA.
        /// </summary>
        EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Computed by getTransNum and consumed by CreateNewHeader, which must run after it.
        /// </summary>
        long newTransNum;
        /// <summary>
        /// Decides whether Save prints without asking and whether Close discards the new entities.
        /// </summary>
        bool isCreate;

        /// <summary>
        /// Create mode: the header is left null so Load takes the create path.
        /// </summary>
        public xRMACreate(PersistenceManager pPersMgr, List<cTransDefectItem> pDefectItems) {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mDefectItems = pDefectItems;
            bHeader = null;
            isCreate = true;
        }

        /// <summary>
        /// Edit mode: Load only fetches the details of the given header.
        /// </summary>
        public xRMACreate(PersistenceManager pPersMgr, RMAHeader pHeader) {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bHeader = pHeader;
            isCreate = false;
        }

        #region Accesors
        /// <summary>
        /// Shows the form modally and disposes it once the dialog has closed.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, List<cTransDefectItem> pDefectItems) {
            xRMACreate f = new xRMACreate(pPersMgr, pDefectItems);
            f.ShowDialog();
            f.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, RMAHeader pHeader) {
            xRMACreate f = new xRMACreate(pPersMgr, pHeader);
            f.ShowDialog();
            f.Dispose();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// ConfigureBindingSources must run first, because both paths add to the lists it creates.
        /// </summary>
        void xRMACreate_Load(object sender, EventArgs e) {
            ConfigureBindingSources();

            if (bHeader == null) {
                getTransNum();
                CreateNewHeader();
                foreach (cTransDefectItem item in mDefectItems)
                    CreateNewDetail(item);
            } else {
                LoadDetails();
            }

            // Displayed number is the trimmed store number, "-R" and the RMA number, e.g. store
            // "01" and RMANum 1005 give "01-R1005".
            mTransNum_TE.Text = bHeader.CompanyLocation.StoreNum.Trim() + "-R" + bHeader.RMANum.ToString();
            mVendorAbvName_TE.Text = bHeader.Vendor.VendorAbvName;
            mVendor_TE.Text = bHeader.Vendor.Company;
            mVendorRMANum_TE.Text = bHeader.VendorRMANum;
            memoNotes.Text = bHeader.Comment;

            SetFieldLabels();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Replaces all three lists with new empty ones; only the detail list is bound to the grid.
        /// </summary>
        void ConfigureBindingSources() {
            mRMAHeader = new EntityList<RMAHeader>();

            mRMADetail = new EntityList<RMADetail>();
            mRMADetailBS.DataSource = mRMADetail;

            mInvQty = new EntityList<InvStoreQuantity>();
        }

        /// <summary>
        /// Both queries use CacheOnly, so only headers already in the manager's cache for this
        /// company and store are counted.
        /// </summary>
        void getTransNum() {
            EntityList<RMAHeader> mHds = new EntityList<RMAHeader>();
            RdbQuery qHds = new RdbQuery(typeof(RMAHeader));
            qHds.AddClause(cPersistenceHelper.CompanyCodeClause);
            qHds.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
            mHds.ReplaceRange(mPersMgr.GetEntities<RMAHeader>(qHds, QueryStrategy.CacheOnly));

            // Check that last trans num has been used
            long prefix = 1000;
            // Start is 1000 plus the header count, e.g. 5 cached headers give 1005.
            long tryNum = prefix + mHds.Count;

            RdbQuery qHds2 = new RdbQuery(typeof(RMAHeader));
            qHds2.AddClause(cPersistenceHelper.CompanyCodeClause);
            qHds2.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
            qHds2.AddClause("RMANum", EntityQueryOp.GE, tryNum);
            mHds.ReplaceRange(mPersMgr.GetEntities<RMAHeader>(qHds2, QueryStrategy.CacheOnly));
            // Each header at or above tryNum pushes it to that number plus one; tryNum only grows,
            // so the result is one past the highest such number in any order. Headers 1005 and
            // 1007 give 1008; with none, 1005 stands.
            foreach (RMAHeader item in mHds) {
                if (tryNum <= item.RMANum) tryNum = cConvert.ToInt64(item.RMANum) + 1;
            }

            newTransNum = tryNum;
        }

        void CreateNewHeader() {
            if (mRMAHeader == null) mRMAHeader = new EntityList<RMAHeader>();

            RMAHeader newcHd = RMAHeader.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum, newTransNum,
                    CompanySettings.Default.InvGroupId, System.DateTime.Now);

            // The vendor comes from the first defect item's inventory record; later items are not
            // checked against it.
            newcHd.VendorCode = mDefectItems[0].InvQty.Inventory.VendorCode;

            bHeader = newcHd;
            mRMAHeader.Add(newcHd);
        }

        void CreateNewDetail(cTransDefectItem pItem) {
            if (mRMADetail == null) ConfigureBindingSources();
            else mRMADetailBS.EndEdit();

            // Uses bHeader.Id, so the header must already exist.
            RMADetail newRMAdt = RMADetail.Create(mPersMgr, bHeader.Id, pItem.ItemNum, pItem.Quantity);

            mRMADetail.Add(newRMAdt);
        }

        void LoadDetails() {
            // Adding the existing header lets the save include it through mRMAHeader.
            mRMAHeader.Add(bHeader);
            RdbQuery q = new RdbQuery(typeof(RMADetail));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("RMAHeaderId", EntityQueryOp.EQ, bHeader.Id);

            mRMADetail.ReplaceRange(mPersMgr.GetEntities<RMADetail>(q, QueryStrategy.CacheOnly));
        }
        #endregion

        #region Button Events
        void mSaveButton_Click(object sender, EventArgs e) {
            bHeader.VendorRMANum = mVendorRMANum_TE.Text.Trim();
            bHeader.Comment = memoNotes.Text;

            // Inventory counts change only while the header has never been saved, so saving a
            // reopened RMA does not subtract again.
            if (bHeader.RowState == DataRowState.Added) {
                // Update the DefectiveQty
                foreach (RMADetail Detail in mRMADetail) {
                    // Only the first defect item with the detail's item number is used.
                    List<cTransDefectItem> vFound = mDefectItems.FindAll(delegate(cTransDefectItem pItem) {
                        return pItem.ItemNum.Equals(Detail.ItemNum);
                    });
                    if (vFound.Count > 0) {
                        cTransDefectItem vTD = vFound[0];

                        // Both counts drop by the detail quantity, e.g. DefectiveQty 5 and
                        // Quantity 2 give 3.
                        vTD.InvQty.DefectiveQty = cConvert.ToInt64(vTD.InvQty.DefectiveQty) - cConvert.ToInt64(Detail.Quantity);
                        vTD.InvQty.InTransitDefective = cConvert.ToInt64(vTD.InvQty.InTransitDefective) - cConvert.ToInt64(Detail.Quantity);

                        mInvQty.Add(vTD.InvQty);
                    }
                }
            }

            // A failed save has been shown; the form stays open, to save again or close.
            if (!SaveAllChanges()) return;

            // Print RMA
            if (isCreate) xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            else {
                // In edit mode printing is optional; in create mode it always happens after a save
                // that returns true.
                DialogResult result = XtraMessageBox.Show("Print RMA?", "Print?", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes) xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            }

            // Closes directly rather than through the Close button handler, so the saved entities
            // are not discarded.
            Close();
        }

        void mCloseButton_Click(object sender, EventArgs e) {
            // Reset all the changes made
            if (isCreate) {
                // Removes from the front until empty instead of looping with foreach, because
                // items are removed from the list being walked.
                while (mRMADetail.Count > 0) {
                    RMADetail item = mRMADetail[0];

                    mRMADetail.Remove(item);
                    item.RemoveFromManager();
                    item = null;
                }

                mRMAHeader.Remove(bHeader);
                bHeader.RemoveFromManager();
                bHeader = null;
            }

            Close();
        }
        #endregion

        #region Save Methods
        /// <summary>
        /// Returns false when the database refused the save; the failure has been shown.
        /// </summary>
        bool SaveAllChanges() {
            bool saved = true;
            // Main form's timer is flagged to stop during the save; both return paths set the
            // start flag again.
            xMainForm.timerControlStop = true;

            if (mPersMgr.HasChanges()) {
                if (mPersMgr.IsConnected) {
                    // Demo version begins a checkpoint instead of saving and reports success.
                    if (CompanySettings.Default.isDemoVersion) {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return saved;
                    }

                    try {
                        // Saved in the order header, inventory quantities, details; the details
                        // carry the header's Id.
                        mPersMgr.SaveChanges(mRMAHeader);
                        mPersMgr.SaveChanges(mInvQty);

                        // Only the detail save's result is checked for entity errors.
                        SaveResult result = mPersMgr.SaveChanges(mRMADetail);
                        // Entity errors are traced and shown to the user.
                        if (result.EntitiesWithErrors != null) {
                            if (result.EntitiesWithErrors.Count > 0) {
                                string EntitiesWithErrors = "Errors in entities. Error count: " + result.EntitiesWithErrors.Count.ToString();
                                IdeaBlade.Util.TraceFns.WriteLineIf(true, EntitiesWithErrors);
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + EntitiesWithErrors);
                                saved = false;
                            }
                        }
                    }
                    catch (PersistenceManagerSaveException ex) {
                        string message = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

                        string saveEx = ex.SaveResult.Exception.ToString();
                        // A message equal to the text above gets a short notice; any other gets
                        // the full exception text.
                        if (ex.SaveResult.Exception.ToString() == message) {
                            XtraMessageBox.Show("Exception Caught");
                        }
                        else {
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                        }
                        saved = false;
                    }
                    catch (Exception exp) {
                        // Other exceptions are only traced when DebugLog is set, and saved stays
                        // true, so the caller goes on to print and close.
                        IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Exception when saving: " + exp.Message + "\n----------" + exp.StackTrace);
                    }
                }
                else {
                    // When not connected, changes are kept under a new checkpoint and the method
                    // returns true.
                    IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "New Checkpoint");
                    mPersMgr.BeginCheckpoint();
                }
            }

            xMainForm.timerControlStart = true;
            return saved;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Column captions come from the company's configurable field labels, applied after the
        /// grid is built.
        /// </summary>
        void SetFieldLabels() {
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttribute2.Caption = cCompany.Attribute2Label;
            colUdf1.Caption = cCompany.UDF1Label;
            colUdf2.Caption = cCompany.UDF2Label;
            colUdf3.Caption = cCompany.UDF3Label;
            colUdf4.Caption = cCompany.UDF4Label;
            colUdf5.Caption = cCompany.UDF5Label;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Owns the binding source and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        private BindingSource mRMADetailBS;
        private GridControl mRMADetailGC;
        private GridView mRMADetailGV;
        private GridColumn colItemNumber;
        private GridColumn colDescription;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colDescription4;
        private GridColumn colSize;
        private GridColumn colAttribute;
        private GridColumn colQuantity;
        private SimpleButton mSaveButton;
        private SimpleButton mCloseButton;
        private TextEdit mVendor_TE;
        private LabelControl labelControl2;
        private TextEdit mTransNum_TE;
        private LabelControl labelControl1;
        private TextEdit mVendorRMANum_TE;
        private LabelControl labelControl3;
        private TextEdit mVendorAbvName_TE;
        private LabelControl labelControl4;
        private GridColumn colVendorItemNum;
        private GridColumn colInventory;
        private GridColumn colInventory1;
        private GridColumn colUdf1;
        private GridColumn colUdf2;
        private GridColumn colUdf3;
        private GridColumn colUdf4;
        private GridColumn colUdf5;
        private GridColumn colAttribute2;
        private GridColumn colNotes;
        private RepositoryItemMemoEdit repositoryDetailNotes;
        private MemoEdit memoNotes;
        private LabelControl labelControl5;
        private RepositoryItemMemoExEdit repositoryMemoNotes;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source's design-time type is replaced by the detail list in
        /// ConfigureBindingSources. Only the Notes column uses an editor; ControlBox is off, so the
        /// Close and Save/Print buttons are the only ways out.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.mRMADetailBS = new BindingSource(this.components);
            this.mRMADetailGC = new GridControl();
            this.mRMADetailGV = new GridView();
            this.colItemNumber = new GridColumn();
            this.colDescription = new GridColumn();
            this.colDescription2 = new GridColumn();
            this.colDescription3 = new GridColumn();
            this.colDescription4 = new GridColumn();
            this.colSize = new GridColumn();
            this.colAttribute = new GridColumn();
            this.colQuantity = new GridColumn();
            this.colVendorItemNum = new GridColumn();
            this.colInventory = new GridColumn();
            this.colInventory1 = new GridColumn();
            this.colUdf1 = new GridColumn();
            this.colUdf2 = new GridColumn();
            this.colUdf3 = new GridColumn();
            this.colUdf4 = new GridColumn();
            this.colUdf5 = new GridColumn();
            this.colAttribute2 = new GridColumn();
            this.colNotes = new GridColumn();
            this.repositoryMemoNotes = new RepositoryItemMemoExEdit();
            this.repositoryDetailNotes = new RepositoryItemMemoEdit();
            this.mSaveButton = new SimpleButton();
            this.mCloseButton = new SimpleButton();
            this.mVendor_TE = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.mTransNum_TE = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.mVendorRMANum_TE = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.mVendorAbvName_TE = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.memoNotes = new MemoEdit();
            this.labelControl5 = new LabelControl();
            ((ISupportInitialize)(this.mRMADetailBS)).BeginInit();
            ((ISupportInitialize)(this.mRMADetailGC)).BeginInit();
            ((ISupportInitialize)(this.mRMADetailGV)).BeginInit();
            ((ISupportInitialize)(this.repositoryMemoNotes)).BeginInit();
            ((ISupportInitialize)(this.repositoryDetailNotes)).BeginInit();
            ((ISupportInitialize)(this.mVendor_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.mTransNum_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.mVendorRMANum_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.mVendorAbvName_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // mRMADetailBS
            //
            this.mRMADetailBS.DataSource = typeof(RMADetail);
            //
            // mRMADetailGC
            //
            this.mRMADetailGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mRMADetailGC.DataSource = this.mRMADetailBS;
            this.mRMADetailGC.Location = new Point(12, 136);
            this.mRMADetailGC.MainView = this.mRMADetailGV;
            this.mRMADetailGC.Name = "mRMADetailGC";
            this.mRMADetailGC.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryDetailNotes,
                this.repositoryMemoNotes});
            this.mRMADetailGC.ShowOnlyPredefinedDetails = true;
            this.mRMADetailGC.Size = new Size(774, 468);
            this.mRMADetailGC.TabIndex = 0;
            this.mRMADetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mRMADetailGV});
            //
            // mRMADetailGV
            //
            this.mRMADetailGV.Columns.AddRange(new GridColumn[] {
                this.colItemNumber,
                this.colDescription,
                this.colDescription2,
                this.colDescription3,
                this.colDescription4,
                this.colSize,
                this.colAttribute,
                this.colQuantity,
                this.colVendorItemNum,
                this.colInventory,
                this.colInventory1,
                this.colUdf1,
                this.colUdf2,
                this.colUdf3,
                this.colUdf4,
                this.colUdf5,
                this.colAttribute2,
                this.colNotes});
            this.mRMADetailGV.GridControl = this.mRMADetailGC;
            this.mRMADetailGV.Name = "mRMADetailGV";
            this.mRMADetailGV.OptionsView.ShowDetailButtons = false;
            this.mRMADetailGV.OptionsView.ShowGroupPanel = false;
            //
            // colItemNumber
            //
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.OptionsColumn.ReadOnly = true;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 1;
            //
            // colDescription
            //
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            //
            // colDescription2
            //
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            //
            // colDescription3
            //
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            //
            // colDescription4
            //
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            //
            // colSize
            //
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            //
            // colAttribute
            //
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 5;
            //
            // colQuantity
            //
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            //
            // colVendorItemNum
            //
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            //
            // colInventory
            //
            this.colInventory.Caption = "Cost";
            this.colInventory.FieldName = "Inventory.Cost";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            //
            // colInventory1
            //
            this.colInventory1.Caption = "Price";
            this.colInventory1.FieldName = "Inventory.Price";
            this.colInventory1.Name = "colInventory1";
            this.colInventory1.OptionsColumn.AllowEdit = false;
            //
            // colUdf1
            //
            this.colUdf1.Caption = "UDF 1";
            this.colUdf1.FieldName = "Inventory.Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            //
            // colUdf2
            //
            this.colUdf2.Caption = "UDF 2";
            this.colUdf2.FieldName = "Inventory.Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            //
            // colUdf3
            //
            this.colUdf3.Caption = "UDF 3";
            this.colUdf3.FieldName = "Inventory.Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            //
            // colUdf4
            //
            this.colUdf4.Caption = "UDF 4";
            this.colUdf4.FieldName = "Inventory.Udf4";
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            //
            // colUdf5
            //
            this.colUdf5.Caption = "UDF 5";
            this.colUdf5.FieldName = "Inventory.Udf5";
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            //
            // colAttribute2
            //
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Inventory.Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            //
            // colNotes
            //
            this.colNotes.ColumnEdit = this.repositoryMemoNotes;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            //
            // repositoryMemoNotes
            //
            this.repositoryMemoNotes.AutoHeight = false;
            this.repositoryMemoNotes.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryMemoNotes.Name = "repositoryMemoNotes";
            this.repositoryMemoNotes.PopupFormSize = new Size(300, 100);
            this.repositoryMemoNotes.ShowIcon = false;
            //
            // repositoryDetailNotes
            //
            this.repositoryDetailNotes.Name = "repositoryDetailNotes";
            //
            // mSaveButton
            //
            this.mSaveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mSaveButton.Location = new Point(711, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new Size(75, 23);
            this.mSaveButton.TabIndex = 4;
            this.mSaveButton.Text = "Save/Print";
            this.mSaveButton.Click += new EventHandler(this.mSaveButton_Click);
            //
            // mCloseButton
            //
            this.mCloseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mCloseButton.Location = new Point(711, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new Size(75, 23);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new EventHandler(this.mCloseButton_Click);
            //
            // mVendor_TE
            //
            this.mVendor_TE.Enabled = false;
            this.mVendor_TE.Location = new Point(97, 65);
            this.mVendor_TE.Name = "mVendor_TE";
            this.mVendor_TE.Properties.AppearanceDisabled.BackColor = Color.White;
            this.mVendor_TE.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendor_TE.Size = new Size(226, 20);
            this.mVendor_TE.TabIndex = 8;
            //
            // labelControl2
            //
            this.labelControl2.Location = new Point(57, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(34, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Vendor";
            //
            // mTransNum_TE
            //
            this.mTransNum_TE.Enabled = false;
            this.mTransNum_TE.Location = new Point(97, 12);
            this.mTransNum_TE.Name = "mTransNum_TE";
            this.mTransNum_TE.Properties.AppearanceDisabled.BackColor = Color.White;
            this.mTransNum_TE.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTransNum_TE.Size = new Size(226, 20);
            this.mTransNum_TE.TabIndex = 6;
            //
            // labelControl1
            //
            this.labelControl1.Location = new Point(17, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(74, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Internal RMA #";
            //
            // mVendorRMANum_TE
            //
            this.mVendorRMANum_TE.Location = new Point(97, 91);
            this.mVendorRMANum_TE.Name = "mVendorRMANum_TE";
            this.mVendorRMANum_TE.Size = new Size(226, 20);
            this.mVendorRMANum_TE.TabIndex = 9;
            //
            // labelControl3
            //
            this.labelControl3.Location = new Point(21, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(70, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Vendor RMA #";
            //
            // mVendorAbvName_TE
            //
            this.mVendorAbvName_TE.Enabled = false;
            this.mVendorAbvName_TE.Location = new Point(97, 39);
            this.mVendorAbvName_TE.Name = "mVendorAbvName_TE";
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.BackColor = Color.White;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendorAbvName_TE.Size = new Size(226, 20);
            this.mVendorAbvName_TE.TabIndex = 11;
            //
            // labelControl4
            //
            this.labelControl4.Location = new Point(5, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(86, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Vendor Abv Name";
            //
            // memoNotes
            //
            this.memoNotes.Location = new Point(386, 26);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new Size(223, 85);
            this.memoNotes.TabIndex = 13;
            //
            // labelControl5
            //
            this.labelControl5.Location = new Point(386, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(50, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Comments";
            //
            // xRMACreate
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(798, 616);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoNotes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mVendorAbvName_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mVendorRMANum_TE);
            this.Controls.Add(this.mVendor_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mTransNum_TE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRMADetailGC);
            this.Name = "xRMACreate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xRMACreate";
            this.Load += new EventHandler(this.xRMACreate_Load);
            ((ISupportInitialize)(this.mRMADetailBS)).EndInit();
            ((ISupportInitialize)(this.mRMADetailGC)).EndInit();
            ((ISupportInitialize)(this.mRMADetailGV)).EndInit();
            ((ISupportInitialize)(this.repositoryMemoNotes)).EndInit();
            ((ISupportInitialize)(this.repositoryDetailNotes)).EndInit();
            ((ISupportInitialize)(this.mVendor_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mTransNum_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mVendorRMANum_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mVendorAbvName_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
