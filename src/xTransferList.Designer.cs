namespace WindowsApplication2
{
    partial class xTransferList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mTransferHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTransferHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mTransferHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mTransferHeaderBS
            // 
            this.mTransferHeaderBS.DataSource = typeof(Model.TransferHeader);
            // 
            // mTransferHeaderGC
            // 
            this.mTransferHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTransferHeaderGC.DataSource = this.mTransferHeaderBS;
            this.mTransferHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mTransferHeaderGC.MainView = this.mTransferHeaderGV;
            this.mTransferHeaderGC.Name = "mTransferHeaderGC";
            this.mTransferHeaderGC.Size = new System.Drawing.Size(740, 536);
            this.mTransferHeaderGC.TabIndex = 0;
            this.mTransferHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTransferHeaderGV});
            // 
            // mTransferHeaderGV
            // 
            this.mTransferHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransferNum,
            this.colTransferDateTime,
            this.colStoreNameSource,
            this.colStoreNameDestination,
            this.colTotalQuantity,
            this.colIsShipped,
            this.colIsReceived,
            this.colIsCanceled,
            this.colComment});
            this.mTransferHeaderGV.GridControl = this.mTransferHeaderGC;
            this.mTransferHeaderGV.Name = "mTransferHeaderGV";
            this.mTransferHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mTransferHeaderGV.DoubleClick += new System.EventHandler(this.mTransferHeaderGV_DoubleClick);
            // 
            // colTransferNum
            // 
            this.colTransferNum.Caption = "Transfer #";
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 0;
            // 
            // colTransferDateTime
            // 
            this.colTransferDateTime.Caption = "Date";
            this.colTransferDateTime.FieldName = "TransferDateTime";
            this.colTransferDateTime.Name = "colTransferDateTime";
            this.colTransferDateTime.OptionsColumn.AllowEdit = false;
            this.colTransferDateTime.Visible = true;
            this.colTransferDateTime.VisibleIndex = 1;
            // 
            // colStoreNameSource
            // 
            this.colStoreNameSource.Caption = "From";
            this.colStoreNameSource.FieldName = "StoreNameSource";
            this.colStoreNameSource.Name = "colStoreNameSource";
            this.colStoreNameSource.OptionsColumn.AllowEdit = false;
            this.colStoreNameSource.Visible = true;
            this.colStoreNameSource.VisibleIndex = 2;
            // 
            // colStoreNameDestination
            // 
            this.colStoreNameDestination.Caption = "To";
            this.colStoreNameDestination.FieldName = "StoreNameDestination";
            this.colStoreNameDestination.Name = "colStoreNameDestination";
            this.colStoreNameDestination.OptionsColumn.AllowEdit = false;
            this.colStoreNameDestination.Visible = true;
            this.colStoreNameDestination.VisibleIndex = 3;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.Caption = "Qty";
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.OptionsColumn.AllowEdit = false;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 4;
            // 
            // colIsShipped
            // 
            this.colIsShipped.Caption = "Shipped";
            this.colIsShipped.FieldName = "IsShipped";
            this.colIsShipped.Name = "colIsShipped";
            this.colIsShipped.OptionsColumn.AllowEdit = false;
            this.colIsShipped.Visible = true;
            this.colIsShipped.VisibleIndex = 5;
            // 
            // colIsReceived
            // 
            this.colIsReceived.Caption = "Received";
            this.colIsReceived.FieldName = "IsReceived";
            this.colIsReceived.Name = "colIsReceived";
            this.colIsReceived.OptionsColumn.AllowEdit = false;
            this.colIsReceived.Visible = true;
            this.colIsReceived.VisibleIndex = 6;
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.Caption = "Cancelled";
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            this.colIsCanceled.OptionsColumn.AllowEdit = false;
            this.colIsCanceled.Visible = true;
            this.colIsCanceled.VisibleIndex = 7;
            // 
            // colComment
            // 
            this.colComment.Caption = "Comment";
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 8;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(760, 12);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Size = new System.Drawing.Size(88, 30);
            this.mNewButton.TabIndex = 1;
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(760, 48);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(88, 30);
            this.mEditButton.TabIndex = 2;
            this.mEditButton.Text = "Open";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(760, 84);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(88, 30);
            this.mRefreshButton.TabIndex = 3;
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(760, 120);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(88, 30);
            this.mCloseButton.TabIndex = 4;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // checkShowAll
            // 
            this.checkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowAll.Location = new System.Drawing.Point(760, 156);
            this.checkShowAll.Name = "checkShowAll";
            this.checkShowAll.Properties.Caption = "Show All";
            this.checkShowAll.Size = new System.Drawing.Size(88, 19);
            this.checkShowAll.TabIndex = 5;
            this.checkShowAll.CheckedChanged += new System.EventHandler(this.checkShowAll_CheckedChanged);
            // 
            // xTransferList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.checkShowAll);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mTransferHeaderGC);
            this.Name = "xTransferList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfers";
            this.Load += new System.EventHandler(this.xTransferList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mTransferHeaderBS;
        private DevExpress.XtraGrid.GridControl mTransferHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTransferHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkShowAll;
    }
}
