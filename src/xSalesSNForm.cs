/*
 * Shows a modal dialog that collects serial numbers for one inventory store quantity, for a sale
 * or for a return. The static ShowForm and ShowForm2 methods build the form, block on ShowDialog
 * and dispose it, then return the static sReturn or sReturnList that the Accept and Cancel
 * handlers set before closing. On load the form binds two entity lists to two grids and fills the
 * candidate list from the persistence manager's cache, or from a supplied return list. It then
 * starts a timer that shows and later hides the error label. Serial numbers reach the selected
 * list either by typing in the left grid's new-item row, checked against the candidates, or by
 * double-clicking a row in the right grid; CheckSnCount then updates the remaining count and the
 * Accept button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2
{
    public class xSalesSNForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds mInvSN, the selected serial numbers, to gridControl1; its Position is the row
        /// Remove deletes, and its Find is used for duplicate checks.
        /// </summary>
        private BindingSource mInvSNBS;
        private LabelControl labelControl1;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn colSn;
        /// <summary>
        /// Binds mInvSNfull, the candidate serial numbers, to mInvSnFullGC; its Current row is what
        /// a double-click adds.
        /// </summary>
        private BindingSource mInvSNfullBS;
        /// <summary>
        /// Its Interval is never set, so it ticks at the WinForms default of 100 ms; timer1_Tick
        /// counts the error label's display time in these ticks.
        /// </summary>
        private Timer timer1;
        private LabelControl labelControl2;
        private SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.LabelControl xItemAttribute;
        private DevExpress.XtraEditors.LabelControl xItemSize;
        private DevExpress.XtraEditors.LabelControl xItemName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Shows the number CheckSnCount computes: serials still required on a sale, or mQty plus
        /// the selected count on a return.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lReqSnCount;
        private DevExpress.XtraEditors.SimpleButton mViewButton;
        private DevExpress.XtraGrid.GridControl mInvSnFullGC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private GridColumn colIsSold;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl mInvSnFullLabel;

        private PersistenceManager mPersMgr;
        private Model.InvStoreQuantity mInvQty;
        private EntityList<InvSN> mInvSN;
        /// <summary>
        /// Candidate serials from LoadData; TestForExistingSerialNumber looks up typed values here,
        /// and AddSnFromList takes rows from here.
        /// </summary>
        private EntityList<InvSN> mInvSNfull;
        /// <summary>
        /// Non-null only when the return constructor was used; a non-empty list replaces the cached
        /// candidates and switches the sold filter.
        /// </summary>
        private EntityList<InvSN> mInvSNReturn;

        /// <summary>
        /// Static, so ShowForm2 can read it after the form is disposed; ConfigureBindingSources
        /// assigns a new list on every load, so a list returned by an earlier call is not cleared
        /// by a later dialog.
        /// </summary>
        private static EntityList<InvSN> sReturnList;
        /// <summary>
        /// Required serial count; CheckCount treats a negative value by its absolute size, while
        /// CheckSnCount uses it signed.
        /// </summary>
        private decimal mQty;
        /// <summary>
        /// Static and starts true; it keeps the value from the last Accept or Cancel, and ShowForm
        /// returns it.
        /// </summary>
        private static bool sReturn = true;
        /// <summary>
        /// The last Sn value captured by gridView1_ValidatingEditor or gridView1_ValidateRow;
        /// TestForExistingSerialNumber searches both lists for it.
        /// </summary>
        private string newSN;
        /// <summary>
        /// Set by gridView1_CellValueChanging when the Sn cell of the new-item row changes;
        /// gridView1_CellValueChanged reads it to decide whether to run the serial checks.
        /// </summary>
        private bool isNewRow;
        /// <summary>
        /// Number of timer ticks an error stays visible; with the default interval, 50 ticks is
        /// about five seconds.
        /// </summary>
        private int errorTimerCountStart = 50;
        private int errorTimerCountdown = 50;
        /// <summary>
        /// A request to show the error label, set wherever labelControl2.Text is set and consumed
        /// by the next timer tick.
        /// </summary>
        private bool errorLabelShow = false;
        private bool errorTimerRun = false;
        /// <summary>
        /// True shows only the entry grid; mViewButton toggles it, and AdjustFormSize applies it.
        /// </summary>
        private bool isFormSmall = true;
        /// <summary>
        /// Set only by the return constructor. It lets sold serials be chosen, skips the "does not
        /// exist" error and makes CheckSnCount add the selected count instead of subtracting it.
        /// </summary>
        private bool isReturnReceipt = false;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colIsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvSNBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvSNfullBS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.xItemAttribute = new DevExpress.XtraEditors.LabelControl();
            this.xItemSize = new DevExpress.XtraEditors.LabelControl();
            this.xItemName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lReqSnCount = new DevExpress.XtraEditors.LabelControl();
            this.mViewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSnFullGC = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvSnFullLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnFullGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsSold
            // 
            this.colIsSold.Caption = "IsSold";
            this.colIsSold.FieldName = "IsSold";
            this.colIsSold.Name = "colIsSold";
            this.colIsSold.OptionsColumn.AllowEdit = false;
            this.colIsSold.Visible = true;
            this.colIsSold.VisibleIndex = 1;
            this.colIsSold.Width = 57;
            // 
            // mInvSNBS
            // 
            this.mInvSNBS.DataSource = typeof(Model.InvSN);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(166, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This item requires a Serial Number.\r\nEnter the Serial Number below.";
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(639, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 66);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(639, 84);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 66);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataSource = this.mInvSNBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 139);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(305, 417);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // colSn
            // 
            this.colSn.Caption = "Sn";
            this.colSn.FieldName = "Sn";
            this.colSn.Name = "colSn";
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // mInvSNfullBS
            // 
            this.mInvSNfullBS.DataSource = typeof(Model.InvSN);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.Visible = false;
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveButton.Location = new System.Drawing.Point(639, 156);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(75, 66);
            this.mRemoveButton.TabIndex = 5;
            this.mRemoveButton.Text = "Remove SN";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // xItemAttribute
            // 
            this.xItemAttribute.Location = new System.Drawing.Point(12, 85);
            this.xItemAttribute.Name = "xItemAttribute";
            this.xItemAttribute.Size = new System.Drawing.Size(71, 13);
            this.xItemAttribute.TabIndex = 8;
            this.xItemAttribute.Text = "xItemAttribute";
            // 
            // xItemSize
            // 
            this.xItemSize.Location = new System.Drawing.Point(12, 65);
            this.xItemSize.Name = "xItemSize";
            this.xItemSize.Size = new System.Drawing.Size(47, 13);
            this.xItemSize.TabIndex = 7;
            this.xItemSize.Text = "xItemSize";
            // 
            // xItemName
            // 
            this.xItemName.Location = new System.Drawing.Point(12, 45);
            this.xItemName.Name = "xItemName";
            this.xItemName.Size = new System.Drawing.Size(55, 13);
            this.xItemName.TabIndex = 6;
            this.xItemName.Text = "xItemName";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(229, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Req. SNs:";
            // 
            // lReqSnCount
            // 
            this.lReqSnCount.Location = new System.Drawing.Point(228, 33);
            this.lReqSnCount.Name = "lReqSnCount";
            this.lReqSnCount.Size = new System.Drawing.Size(63, 13);
            this.lReqSnCount.TabIndex = 10;
            this.lReqSnCount.Text = "labelControl4";
            // 
            // mViewButton
            // 
            this.mViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mViewButton.Location = new System.Drawing.Point(639, 228);
            this.mViewButton.Name = "mViewButton";
            this.mViewButton.Size = new System.Drawing.Size(75, 66);
            this.mViewButton.TabIndex = 11;
            this.mViewButton.Text = "View SN List";
            this.mViewButton.Click += new System.EventHandler(this.mViewButton_Click);
            // 
            // mInvSnFullGC
            // 
            this.mInvSnFullGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvSnFullGC.DataSource = this.mInvSNfullBS;
            this.mInvSnFullGC.Location = new System.Drawing.Point(323, 139);
            this.mInvSnFullGC.MainView = this.gridView3;
            this.mInvSnFullGC.Name = "mInvSnFullGC";
            this.mInvSnFullGC.Size = new System.Drawing.Size(305, 417);
            this.mInvSnFullGC.TabIndex = 12;
            this.mInvSnFullGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colIsSold});
            this.gridView3.GridControl = this.mInvSnFullGC;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 35;
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sn";
            this.gridColumn1.FieldName = "Sn";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 227;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.mInvSnFullGC;
            this.gridView4.Name = "gridView4";
            // 
            // mInvSnFullLabel
            // 
            this.mInvSnFullLabel.Location = new System.Drawing.Point(323, 118);
            this.mInvSnFullLabel.Name = "mInvSnFullLabel";
            this.mInvSnFullLabel.Size = new System.Drawing.Size(85, 13);
            this.mInvSnFullLabel.TabIndex = 13;
            this.mInvSnFullLabel.Text = "All Serial Numbers";
            // 
            // xSalesSNForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 568);
            this.ControlBox = false;
            this.Controls.Add(this.mInvSnFullLabel);
            this.Controls.Add(this.mInvSnFullGC);
            this.Controls.Add(this.mViewButton);
            this.Controls.Add(this.lReqSnCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.xItemAttribute);
            this.Controls.Add(this.xItemSize);
            this.Controls.Add(this.xItemName);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl1);
            this.Name = "xSalesSNForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesSNForm";
            this.Load += new System.EventHandler(this.xSalesSNForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSnFullGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor overload for REGULAR SALES.
        /// </summary>
        /// <param name="aPersMgr"></param>
        /// <param name="aInvQty"></param>
        /// <param name="aQty"></param>
        public xSalesSNForm(PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, decimal aQty)
            : base()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Enter Serial Number";
            // Only stores the arguments; lists and grids are filled later in xSalesSNForm_Load,
            // once the controls exist.
            mPersMgr = aPersMgr;
            mInvQty = aInvQty;
            mQty = aQty;
        }

        /// <summary>
        /// Constructor overload for RETURN ITEMS.
        /// </summary>
        /// <param name="aPersMgr"></param>
        /// <param name="aInvQty"></param>
        /// <param name="aQty"></param>
        /// <param name="aInvSNReturn">The list of verified returnable SN items.</param>
        public xSalesSNForm(PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, decimal aQty, EntityList<InvSN> aInvSNReturn) : base()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Enter Serial Number";
            mPersMgr = aPersMgr;
            mInvQty = aInvQty;
            mQty = aQty;
            mInvSNReturn = aInvSNReturn;
            isReturnReceipt = true;
        }

        /// <summary>
        /// Returns the static sReturn as it stands after the dialog closes: true after Accept,
        /// false after Cancel.
        /// </summary>
        public static bool ShowForm(PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, decimal aQty)
        {
            xSalesSNForm xForm = new xSalesSNForm(aPersMgr, aInvQty, aQty);
            DialogResult xDlg = xForm.ShowDialog();
            xForm.Dispose();

            return sReturn;
        }

        /// <summary>
        /// Returns the list that Accept fills with the selection, or an empty list after Cancel.
        /// </summary>
        public static EntityList<InvSN> ShowForm2(PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, decimal aQty)
        {
            xSalesSNForm xForm = new xSalesSNForm(aPersMgr, aInvQty, aQty);
            DialogResult xDlg = xForm.ShowDialog();
            xForm.Dispose();

            return sReturnList;
        }

        /// <summary>
        /// Overload ShowForm() - called for Product Returns.
        /// </summary>
        /// <param name="aPersMgr"></param>
        /// <param name="aInvQty"></param>
        /// <param name="aQty"></param>
        /// <param name="aInvSNReturn"></param>
        /// <returns></returns>
        public static EntityList<InvSN> ShowForm2(PersistenceManager aPersMgr, Model.InvStoreQuantity aInvQty, decimal aQty, EntityList<InvSN> aInvSNReturn)
        {
            // The return constructor sets isReturnReceipt, which loosens the sold and existence
            // checks for this dialog.
            xSalesSNForm xForm = new xSalesSNForm(aPersMgr, aInvQty, aQty, aInvSNReturn);
            DialogResult xDlg = xForm.ShowDialog();
            xForm.Dispose();

            return sReturnList;
        }

        /// <summary>
        /// The order matters: the lists must be bound before LoadData fills mInvSNfull and before
        /// CheckSnCount reads mInvSN.Count. The timer starts last, so errors raised during load
        /// appear on its first tick.
        /// </summary>
        private void xSalesSNForm_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            SetItemLabels();
            CheckSnCount();
            AdjustFormSize();
            SetDefaultSnFullFilter();
            timer1.Start();
        }

        private void ConfigureBindingSources()
        {
            mInvSN = new EntityList<InvSN>();
            mInvSNBS.DataSource = mInvSN;
            mInvSNfull = new EntityList<InvSN>();
            mInvSNfullBS.DataSource = mInvSNfull;
            // Resets the shared result list, so each dialog starts with an empty result.
            sReturnList = new EntityList<InvSN>();
        }

        /// <summary>
        /// Get the cached Serial Numbers of the current Inventory Store quantity that are not in transit.
        /// </summary>
        private void LoadData()
        {
            // Selects this company's serials for mInvQty that are not in transit, reading only
            // what the persistence manager already holds in its cache (QueryStrategy.CacheOnly).
            RdbQuery xQ = new RdbQuery(typeof(InvSN));
            xQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            xQ.AddClause("InvQtyId", EntityQueryOp.EQ, mInvQty.Id);
            xQ.AddClause("InTransit", EntityQueryOp.EQ, false);
            mInvSNfull.ReplaceRange(mPersMgr.GetEntities<InvSN>(xQ, QueryStrategy.CacheOnly));
            
            // Replace the full list with the return SN items.
            if (mInvSNReturn != null)
            {
                // Only a non-empty return list replaces the cached results; an empty one leaves
                // them in place.
                if (mInvSNReturn.Count > 0)
                {
                    mInvSNfull.ReplaceRange(mInvSNReturn);
                }
            }
        }

        /// <summary>
        /// Accept the data and pass back to sales display window.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // When the count does not match, CheckCount posts an error and the dialog stays open.
            if (CheckCount())
            {
                // Copies the selection into the static list so it outlives the disposed form.
                sReturnList.ReplaceRange(mInvSN);
                sReturn = true;
                this.Close();
            }
            gridView1.Focus();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cleared so ShowForm2 returns an empty list after a cancel.
            sReturnList.Clear();
            sReturn = false;
            gridView1.Focus();
            this.Close();
        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView xView = sender as GridView;

            // For the new-item row, gridView1_ValidatingEditor has already captured the typed
            // text; for existing rows the value is read from the row.
            if (!xView.IsNewItemRow(xView.FocusedRowHandle))
            {
                newSN = (string)gridView1.GetRowCellValue(e.RowHandle, colSn);
            }
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // A non-string value makes the cast throw and leaves an empty string; a null value
                // stays null.
                newSN = (string)e.Value;
            }
            catch
            {
                newSN = "";
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView xView = sender as GridView;

            // Only the new-item row can be edited; selected serials cannot be changed in place,
            // only removed with mRemoveButton.
            if (!xView.IsNewItemRow(xView.FocusedRowHandle))
            {
                e.Cancel = true;
            }
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if ((GridColumn)e.Column == colSn)
            {
                // -2147483647 is the row handle DevExpress grids give the new-item row.
                if (e.RowHandle == -2147483647)
                {
                    isNewRow = true;
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isNewRow)
            {
                TestForExistingSerialNumber();
                // Returns focus to the new-item row. The editor is reopened through BeginInvoke so
                // that it opens after the grid finishes handling the current change, letting the
                // user type the next serial at once.
                gridView1.FocusedRowHandle = -2147483647;
                this.BeginInvoke(new MethodInvoker(() =>
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                        gridView1.ShowEditor();
                    }));
            }
        }

        /// <summary>
        /// Check to see if the newly entered Serial Number is already in the selected list, or if it has already been sold.
        /// </summary>
        private void TestForExistingSerialNumber()
        {
            // The limit compares against signed mQty, so with a negative quantity this branch is
            // never taken.
            if (mInvSN.Count == mQty)
            {
                string x = "You cannot enter any more Serial Numbers.";
                labelControl2.Text = x;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else
            {
                // Check if the Serial Number is already in the selected list.
                int xRow = mInvSNBS.Find("Sn", newSN);
                // Find returns -1 when no row's Sn equals newSN; any other index means a
                // duplicate.
                if (!(xRow < 0))
                {
                    labelControl2.Text = "Serial Number already selected.";
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                }
                else
                {
                    // Check if the Serial Number exists in the Full list and it is not already sold.
                    xRow = mInvSNfullBS.Find("Sn", newSN);
                    if (!(xRow < 0))
                    {
                        // Find ran on the binding source over mInvSNfull, so the index also
                        // applies to the list.
                        InvSN xInvSN = mInvSNfull[xRow];
                        // On a sale a sold serial is rejected; the return skips the CheckSnCount
                        // call below.
                        if (!isReturnReceipt && xInvSN.IsSold.Value)
                        {
                            labelControl2.Text = "Serial Number has already been sold.";
                            errorTimerCountdown = errorTimerCountStart;
                            errorLabelShow = true;
                            return;
                        }

                        mInvSN.Add(xInvSN);

                    }
                    else
                    {
                        // On a return an unknown serial is neither added nor reported.
                        if (!isReturnReceipt)
                        {
                            labelControl2.Text = "Serial Number does not exist.";
                            errorTimerCountdown = errorTimerCountStart;
                            errorLabelShow = true;
                        }
                    }

                    //check to see if we're done
                    CheckSnCount();
                }
            }
        }

        /// <summary>
        /// Add an existing Sn from the full list.
        /// </summary>
        private void AddSnFromList()
        {
            // Unlike the typed path, this method does not call CheckSnCount; gridView3_DoubleClick
            // calls it afterwards.
            if (mInvSN.Count == mQty)
            {
                string x = "You cannot select any more Serial Numbers.";
                labelControl2.Text = x;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else
            { 
                // Get the current row with the Serial Number.
                InvSN xInvSN = (InvSN)mInvSNfullBS.Current;
                // Current is null when the candidate grid has no rows, for example when the filter
                // hides them all.
                if (xInvSN == null)
                {
                    return;
                }

                // Check to make sure that this Serial Number isn't already in the other list.
                int xRow = mInvSN.IndexOf(xInvSN);
                if (!(xRow < 0))
                {
                    labelControl2.Text = "Serial Number already selected.";
                    errorTimerCountdown = errorTimerCountStart;
                    errorLabelShow = true;
                }
                else
                {
                    // Check to make sure it hasn't already been sold.
                    if (!isReturnReceipt)
                    {
                        if (xInvSN.IsSold.Value)
                        {
                            labelControl2.Text = "Serial Number has already been sold.";
                            errorTimerCountdown = errorTimerCountStart;
                            errorLabelShow = true;
                            return;
                        }
                    }
                    
                    mInvSN.Add(xInvSN);
                }
            }
        }

        /// <summary>
        /// Example: after an error, the first tick shows the label and lowers the countdown from 50
        /// to 49, and the fiftieth tick hides it at 0. A new error in the meantime resets the
        /// countdown to 50.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (errorLabelShow)
            {
                labelControl2.Visible = true;
                errorTimerRun = true;
                errorLabelShow = false;
            }

            if (errorTimerRun)
            {
                errorTimerCountdown--;
                if (!(errorTimerCountdown > 0))
                {
                    labelControl2.Visible = false;
                    errorTimerRun = false;
                }
            }
        }

        private void SetIsSold()
        {
            foreach (Model.InvSN invsn in mInvSN)
            {
                invsn.IsSold = true;
            }
        }

        /// <summary>
        /// Example: an mQty of -2 gives xReq = 2, so exactly two selected serials are needed; an
        /// mQty of 3 needs exactly three.
        /// </summary>
        private bool CheckCount()
        {
            decimal xReq = 0;
            if (mQty < 0)
            {
                xReq -= mQty;
            }
            else
            {
                xReq = mQty;
            }


            string xS = "";
            if (xReq == mInvSN.Count)
            {
                return true;
            }
            else
            {
                if (xReq < mInvSN.Count)
                {
                    xS = "You have entered too many Serial Numbers.";
                }
                else if (xReq > mInvSN.Count)
                {
                    xS = "You have not entered enough Serial Numbers.";
                }

                labelControl2.Text = xS;
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;

                return false;
            }
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            if (!(mInvSNBS.Position < 0))
            {
                // Position follows the focused row of gridView1, and -1 means there is no row to
                // remove.
                mInvSN.RemoveAt(mInvSNBS.Position);
            }
            CheckSnCount();
            gridView1.Focus();
        }

        private void SetItemLabels()
        {
            // Relies on mInvQty.Inventory being set.
            xItemName.Text = mInvQty.Description;
            xItemSize.Text = mInvQty.Inventory.Size;
            xItemAttribute.Text = mInvQty.Inventory.Attribute;
        }

        /// <summary>
        /// Check to see if the SN count is satisfied, if so, enable the accept button, if not, disable it.
        /// </summary>
        private void CheckSnCount()
        {
            // Convert.ToInt32 rounds a fractional mQty. Example for a sale: 3 required with 1
            // selected shows 2. For a return, an mQty of -2 with 2 selected shows 0, and only 0
            // enables Accept.
            int xReqCount = 0;
            if (isReturnReceipt)
            {
                xReqCount = Convert.ToInt32(mQty) + mInvSN.Count;
            }
            else
            {
                xReqCount = Convert.ToInt32(mQty) - mInvSN.Count;
            }

            lReqSnCount.Text = xReqCount.ToString();
            if (xReqCount == 0)
            {
                mAcceptButton.Enabled = true;
                // Removing the new-item row when the count is met stops further typed entries
                // until a serial is removed.
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
            else
            {
                mAcceptButton.Enabled = false;
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            }
        }

        private void AdjustFormSize()
        {
            if (isFormSmall == true)
            {
                // 417 pixels fits just the entry grid and buttons; 734 also shows the candidate
                // grid.
                this.Width = 417;
                mInvSnFullGC.Visible = false;
                mInvSnFullLabel.Visible = false;
            }
            else
            {
                this.Width = 734;
                mInvSnFullGC.Visible = true;
                mInvSnFullLabel.Visible = true;
            }

            this.CenterToScreen();
        }

        private void mViewButton_Click(object sender, EventArgs e)
        {
            if (isFormSmall == true)
            {
                isFormSmall = false;
            }
            else
            {
                isFormSmall = true;
            }

            AdjustFormSize();
        }

        /// <summary>
        /// Adds the focused candidate row, then updates the remaining count and the Accept button.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            AddSnFromList();
            CheckSnCount();
        }

        private void SetDefaultSnFullFilter()
        {
            // Set default to NOT SOLD only.
            gridView3.Columns[1].FilterInfo = new ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[IsSold] = False", "Not Sold");
            
            if (mInvSNReturn != null)
            {
                if (mInvSNReturn.Count > 0)
                {
                    // For a return, the candidates come from the return list, and the filter shows
                    // only sold serials.
                    gridView3.Columns[1].FilterInfo = new ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[IsSold] = True", "Sold");
                }
            }
        }
        #endregion
    }
}
