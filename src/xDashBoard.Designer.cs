namespace WindowsApplication2
{
    public partial class xDashBoard
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mTopSalesBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mTotal_TE;
        private DevExpress.XtraEditors.TextEdit mReceipts_TE;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mFullDashboardButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;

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
            this.mTopSalesBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.mReceipts_TE = new DevExpress.XtraEditors.TextEdit();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFullDashboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mTopSalesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Sales today:";
            // 
            // mTotal_TE
            // 
            this.mTotal_TE.Location = new System.Drawing.Point(100, 12);
            this.mTotal_TE.Name = "mTotal_TE";
            this.mTotal_TE.Properties.ReadOnly = true;
            this.mTotal_TE.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Receipts:";
            // 
            // mReceipts_TE
            // 
            this.mReceipts_TE.Location = new System.Drawing.Point(300, 12);
            this.mReceipts_TE.Name = "mReceipts_TE";
            this.mReceipts_TE.Properties.ReadOnly = true;
            this.mReceipts_TE.Size = new System.Drawing.Size(80, 20);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mTopSalesBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 44);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 300);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colDescription,
            this.colQuantity,
            this.colExtPrice});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "Ext Price";
            this.colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtPrice.DisplayFormat.FormatString = "c2";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 3;
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefreshButton.Location = new System.Drawing.Point(250, 352);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(100, 23);
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mFullDashboardButton
            // 
            this.mFullDashboardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mFullDashboardButton.Location = new System.Drawing.Point(356, 352);
            this.mFullDashboardButton.Name = "mFullDashboardButton";
            this.mFullDashboardButton.Size = new System.Drawing.Size(110, 23);
            this.mFullDashboardButton.Text = "Full Dashboard";
            this.mFullDashboardButton.Click += new System.EventHandler(this.mFullDashboardButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(472, 352);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 23);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 387);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mTotal_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mReceipts_TE);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mFullDashboardButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard";
            this.Load += new System.EventHandler(this.xDashBoard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTopSalesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
