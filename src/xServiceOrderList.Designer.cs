namespace WindowsApplication2
{
    partial class xServiceOrderList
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
            this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkViewCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // mServiceHeaderGC
            // 
            this.mServiceHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceHeaderGC.DataSource = this.mServiceHeaderBS;
            this.mServiceHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mServiceHeaderGC.MainView = this.mServiceHeaderGV;
            this.mServiceHeaderGC.Name = "mServiceHeaderGC";
            this.mServiceHeaderGC.Size = new System.Drawing.Size(710, 456);
            this.mServiceHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mServiceHeaderGV});
            // 
            // mServiceHeaderGV
            // 
            this.mServiceHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServiceNum,
                this.colStoreName,
                this.colCustomer,
                this.colStartDate,
                this.colCompleteDate,
                this.colIsComplete,
                this.colTotalActual});
            this.mServiceHeaderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceHeaderGV.Name = "mServiceHeaderGV";
            this.mServiceHeaderGV.OptionsView.ShowGroupPanel = false;
            this.mServiceHeaderGV.OptionsBehavior.Editable = false;
            this.mServiceHeaderGV.DoubleClick += new System.EventHandler(this.mEditButton_Click);
            // 
            // colServiceNum
            // 
            this.colServiceNum.Caption = "Service Num";
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer.Last_FirstName";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Started";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.Caption = "Completed";
            this.colCompleteDate.FieldName = "CompleteDate";
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 4;
            // 
            // colIsComplete
            // 
            this.colIsComplete.Caption = "Complete";
            this.colIsComplete.FieldName = "IsComplete";
            this.colIsComplete.Name = "colIsComplete";
            this.colIsComplete.OptionsColumn.AllowEdit = false;
            this.colIsComplete.Visible = true;
            this.colIsComplete.VisibleIndex = 5;
            // 
            // colTotalActual
            // 
            this.colTotalActual.Caption = "Total";
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 6;
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(740, 12);
            this.mEditButton.Size = new System.Drawing.Size(100, 26);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "View / Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(740, 44);
            this.mRefreshButton.Size = new System.Drawing.Size(100, 26);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(740, 76);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // checkViewCompleted
            // 
            this.checkViewCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewCompleted.Location = new System.Drawing.Point(740, 112);
            this.checkViewCompleted.Size = new System.Drawing.Size(110, 20);
            this.checkViewCompleted.Name = "checkViewCompleted";
            this.checkViewCompleted.Text = "Show completed";
            this.checkViewCompleted.Properties.Caption = "Show completed";
            this.checkViewCompleted.CheckedChanged += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // xServiceOrderList
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.mServiceHeaderGC);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.checkViewCompleted);
            this.Name = "xServiceOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service Orders";
            this.Load += new System.EventHandler(this.xServiceOrderList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mServiceHeaderBS;
        private DevExpress.XtraGrid.GridControl mServiceHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalActual;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkViewCompleted;
    }
}
