namespace WindowsApplication2.Wizards
{
    partial class xCustomerUpdateWizard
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
            this.mRowsBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelCustomerIdCol = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerIdColEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBalanceCol = new DevExpress.XtraEditors.LabelControl();
            this.mBalanceColEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mHeaderRow = new DevExpress.XtraEditors.CheckEdit();
            this.mPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConfirmUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.mUpdateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mRowsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mRowsBS
            // 
            this.mRowsBS.DataSource = typeof(WindowsApplication2.Wizards.xCustomerUpdateWizard.cCustomerUpdateRow);
            // 
            // labelCustomerIdCol
            // 
            this.labelCustomerIdCol.Location = new System.Drawing.Point(12, 15);
            this.labelCustomerIdCol.Name = "labelCustomerIdCol";
            this.labelCustomerIdCol.Size = new System.Drawing.Size(110, 13);
            this.labelCustomerIdCol.Text = "Customer Id column:";
            // 
            // mCustomerIdColEdit
            // 
            this.mCustomerIdColEdit.Location = new System.Drawing.Point(128, 12);
            this.mCustomerIdColEdit.Name = "mCustomerIdColEdit";
            this.mCustomerIdColEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mCustomerIdColEdit.Size = new System.Drawing.Size(90, 20);
            this.mCustomerIdColEdit.TabIndex = 0;
            // 
            // labelBalanceCol
            // 
            this.labelBalanceCol.Location = new System.Drawing.Point(240, 15);
            this.labelBalanceCol.Name = "labelBalanceCol";
            this.labelBalanceCol.Size = new System.Drawing.Size(110, 13);
            this.labelBalanceCol.Text = "Balance column:";
            // 
            // mBalanceColEdit
            // 
            this.mBalanceColEdit.Location = new System.Drawing.Point(340, 12);
            this.mBalanceColEdit.Name = "mBalanceColEdit";
            this.mBalanceColEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mBalanceColEdit.Size = new System.Drawing.Size(90, 20);
            this.mBalanceColEdit.TabIndex = 1;
            // 
            // mHeaderRow
            // 
            this.mHeaderRow.Location = new System.Drawing.Point(450, 12);
            this.mHeaderRow.Name = "mHeaderRow";
            this.mHeaderRow.Properties.Caption = "First row is a header";
            this.mHeaderRow.Size = new System.Drawing.Size(140, 19);
            this.mHeaderRow.TabIndex = 2;
            // 
            // mPreviewButton
            // 
            this.mPreviewButton.Location = new System.Drawing.Point(600, 10);
            this.mPreviewButton.Name = "mPreviewButton";
            this.mPreviewButton.Size = new System.Drawing.Size(75, 23);
            this.mPreviewButton.TabIndex = 3;
            this.mPreviewButton.Text = "Preview";
            this.mPreviewButton.Click += new System.EventHandler(this.mPreviewButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mRowsBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(663, 360);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConfirmUpdate,
            this.colCustomerId,
            this.colName,
            this.colFound,
            this.colOldBalance,
            this.colNewBalance,
            this.colUpdated});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colConfirmUpdate
            // 
            this.colConfirmUpdate.Caption = "Update";
            this.colConfirmUpdate.FieldName = "ConfirmUpdate";
            this.colConfirmUpdate.Name = "colConfirmUpdate";
            this.colConfirmUpdate.Visible = true;
            this.colConfirmUpdate.VisibleIndex = 0;
            this.colConfirmUpdate.Width = 55;
            // 
            // colCustomerId
            // 
            this.colCustomerId.Caption = "Customer Id";
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 160;
            // 
            // colFound
            // 
            this.colFound.Caption = "Found";
            this.colFound.FieldName = "Found";
            this.colFound.Name = "colFound";
            this.colFound.OptionsColumn.AllowEdit = false;
            this.colFound.Visible = true;
            this.colFound.VisibleIndex = 3;
            this.colFound.Width = 50;
            // 
            // colOldBalance
            // 
            this.colOldBalance.Caption = "Current Balance";
            this.colOldBalance.DisplayFormat.FormatString = "c2";
            this.colOldBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldBalance.FieldName = "OldBalance";
            this.colOldBalance.Name = "colOldBalance";
            this.colOldBalance.OptionsColumn.AllowEdit = false;
            this.colOldBalance.Visible = true;
            this.colOldBalance.VisibleIndex = 4;
            // 
            // colNewBalance
            // 
            this.colNewBalance.Caption = "New Balance";
            this.colNewBalance.DisplayFormat.FormatString = "c2";
            this.colNewBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewBalance.FieldName = "NewBalance";
            this.colNewBalance.Name = "colNewBalance";
            this.colNewBalance.OptionsColumn.AllowEdit = false;
            this.colNewBalance.Visible = true;
            this.colNewBalance.VisibleIndex = 5;
            // 
            // colUpdated
            // 
            this.colUpdated.Caption = "Updated";
            this.colUpdated.FieldName = "Updated";
            this.colUpdated.Name = "colUpdated";
            this.colUpdated.OptionsColumn.AllowEdit = false;
            this.colUpdated.Visible = true;
            this.colUpdated.VisibleIndex = 6;
            this.colUpdated.Width = 55;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStatus.Location = new System.Drawing.Point(12, 418);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(400, 13);
            this.labelStatus.Text = "Choose the columns and press Preview.";
            // 
            // mUpdateButton
            // 
            this.mUpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mUpdateButton.Location = new System.Drawing.Point(519, 413);
            this.mUpdateButton.Name = "mUpdateButton";
            this.mUpdateButton.Size = new System.Drawing.Size(75, 23);
            this.mUpdateButton.TabIndex = 5;
            this.mUpdateButton.Text = "Update";
            this.mUpdateButton.Click += new System.EventHandler(this.mUpdateButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(600, 413);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 6;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xCustomerUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 446);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mUpdateButton);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mPreviewButton);
            this.Controls.Add(this.mHeaderRow);
            this.Controls.Add(this.mBalanceColEdit);
            this.Controls.Add(this.labelBalanceCol);
            this.Controls.Add(this.mCustomerIdColEdit);
            this.Controls.Add(this.labelCustomerIdCol);
            this.Name = "xCustomerUpdateWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer On Account Update";
            this.Load += new System.EventHandler(this.xCustomerUpdateWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mRowsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mRowsBS;
        private DevExpress.XtraEditors.LabelControl labelCustomerIdCol;
        private DevExpress.XtraEditors.ComboBoxEdit mCustomerIdColEdit;
        private DevExpress.XtraEditors.LabelControl labelBalanceCol;
        private DevExpress.XtraEditors.ComboBoxEdit mBalanceColEdit;
        private DevExpress.XtraEditors.CheckEdit mHeaderRow;
        private DevExpress.XtraEditors.SimpleButton mPreviewButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colFound;
        private DevExpress.XtraGrid.Columns.GridColumn colOldBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colNewBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdated;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.SimpleButton mUpdateButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
