namespace WindowsApplication2.ExportSetFiles
{
    partial class xExportCOAForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.mCOAExportBS = new System.Windows.Forms.BindingSource(this.components);
            this.mChartOfAccountsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCOAImportBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOAId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryChartOfAccounts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGLAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOAImportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCOAImport = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCOAExportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChartOfAccountsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCOAImportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCOAExportBS
            // 
            this.mCOAExportBS.DataSource = typeof(Model.COAExport);
            // 
            // mChartOfAccountsBS
            // 
            this.mChartOfAccountsBS.DataSource = typeof(Model.ChartOfAccounts);
            // 
            // mCOAImportBS
            // 
            this.mCOAImportBS.DataSource = typeof(Model.COAImport);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mCOAExportBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(620, 400);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOAId,
            this.colGLAccountNumber,
            this.colAccountName,
            this.colCOAImportId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCOAId
            // 
            this.colCOAId.Caption = "Account";
            this.colCOAId.ColumnEdit = this.repositoryChartOfAccounts;
            this.colCOAId.FieldName = "COAId";
            this.colCOAId.Name = "colCOAId";
            this.colCOAId.OptionsColumn.AllowEdit = false;
            this.colCOAId.Visible = true;
            this.colCOAId.VisibleIndex = 0;
            this.colCOAId.Width = 160;
            // 
            // repositoryChartOfAccounts
            // 
            this.repositoryChartOfAccounts.DataSource = this.mChartOfAccountsBS;
            this.repositoryChartOfAccounts.DisplayMember = "Name";
            this.repositoryChartOfAccounts.ValueMember = "Id";
            this.repositoryChartOfAccounts.NullText = "";
            // 
            // colGLAccountNumber
            // 
            this.colGLAccountNumber.Caption = "GL Account Number";
            this.colGLAccountNumber.FieldName = "GLAccountNumber";
            this.colGLAccountNumber.Name = "colGLAccountNumber";
            this.colGLAccountNumber.Visible = true;
            this.colGLAccountNumber.VisibleIndex = 1;
            this.colGLAccountNumber.Width = 120;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "Account Name";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 2;
            this.colAccountName.Width = 160;
            // 
            // colCOAImportId
            // 
            this.colCOAImportId.Caption = "Linked Account";
            this.colCOAImportId.ColumnEdit = this.repositoryCOAImport;
            this.colCOAImportId.FieldName = "COAImportId";
            this.colCOAImportId.Name = "colCOAImportId";
            this.colCOAImportId.Visible = true;
            this.colCOAImportId.VisibleIndex = 3;
            this.colCOAImportId.Width = 160;
            // 
            // repositoryCOAImport
            // 
            this.repositoryCOAImport.DataSource = this.mCOAImportBS;
            this.repositoryCOAImport.DisplayMember = "AccountName";
            this.repositoryCOAImport.ValueMember = "Id";
            this.repositoryCOAImport.NullText = "";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(645, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 1;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(645, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 2;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xExportCOAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 424);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.gridControl1);
            this.Name = "xExportCOAForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Chart of Accounts";
            this.Load += new System.EventHandler(this.xExportCOAForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCOAExportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChartOfAccountsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCOAImportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mCOAExportBS;
        private System.Windows.Forms.BindingSource mChartOfAccountsBS;
        private System.Windows.Forms.BindingSource mCOAImportBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCOAId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryChartOfAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colGLAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colCOAImportId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCOAImport;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
