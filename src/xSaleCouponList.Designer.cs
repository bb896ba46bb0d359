namespace WindowsApplication2
{
    partial class xSaleCouponList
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
            this.mSaleCouponHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSaleCouponHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mSaleCouponHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAutoApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mSaleCouponHeaderGC
            // 
            this.mSaleCouponHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaleCouponHeaderGC.DataSource = this.mSaleCouponHeaderBS;
            this.mSaleCouponHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mSaleCouponHeaderGC.MainView = this.mSaleCouponHeaderGV;
            this.mSaleCouponHeaderGC.Name = "mSaleCouponHeaderGC";
            this.mSaleCouponHeaderGC.Size = new System.Drawing.Size(710, 456);
            this.mSaleCouponHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mSaleCouponHeaderGV});
            // 
            // mSaleCouponHeaderGV
            // 
            this.mSaleCouponHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDisplayName,
                this.colIsAutoApply,
                this.colStartDate,
                this.colEndDate,
                this.colAmount,
                this.colIsPerc,
                this.colIsEnabled});
            this.mSaleCouponHeaderGV.GridControl = this.mSaleCouponHeaderGC;
            this.mSaleCouponHeaderGV.Name = "mSaleCouponHeaderGV";
            this.mSaleCouponHeaderGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsAutoApply
            // 
            this.colIsAutoApply.Caption = "Sale";
            this.colIsAutoApply.FieldName = "IsAutoApply";
            this.colIsAutoApply.Name = "colIsAutoApply";
            this.colIsAutoApply.OptionsColumn.AllowEdit = false;
            this.colIsAutoApply.Visible = true;
            this.colIsAutoApply.VisibleIndex = 1;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "End";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // colIsPerc
            // 
            this.colIsPerc.Caption = "Percent";
            this.colIsPerc.FieldName = "IsPerc";
            this.colIsPerc.Name = "colIsPerc";
            this.colIsPerc.OptionsColumn.AllowEdit = false;
            this.colIsPerc.Visible = true;
            this.colIsPerc.VisibleIndex = 5;
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.Caption = "Enabled";
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 6;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(740, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mPreviewButton
            // 
            this.mPreviewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPreviewButton.Location = new System.Drawing.Point(740, 44);
            this.mPreviewButton.Size = new System.Drawing.Size(100, 26);
            this.mPreviewButton.Name = "mPreviewButton";
            this.mPreviewButton.Text = "Preview Items";
            this.mPreviewButton.Click += new System.EventHandler(this.mPreviewButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(740, 76);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(740, 108);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(740, 140);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xSaleCouponList
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.mSaleCouponHeaderGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mPreviewButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xSaleCouponList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sales and Coupons";
            this.Load += new System.EventHandler(this.xSaleCouponList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mSaleCouponHeaderBS;
        private DevExpress.XtraGrid.GridControl mSaleCouponHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSaleCouponHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAutoApply;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mPreviewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
