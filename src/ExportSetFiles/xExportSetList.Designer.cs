namespace WindowsApplication2.ExportSetFiles
{
    partial class xExportSetList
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
            this.mExportSetBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldDelimiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExportCutoff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRunButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLogButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mExportSetBS
            // 
            this.mExportSetBS.DataSource = typeof(Model.ExportSet);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mExportSetBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(540, 380);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colFieldDelimiter,
            this.colBatchCount,
            this.colLastExportCutoff});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 220;
            // 
            // colFieldDelimiter
            // 
            this.colFieldDelimiter.Caption = "Delimiter";
            this.colFieldDelimiter.FieldName = "FieldDelimiter";
            this.colFieldDelimiter.Name = "colFieldDelimiter";
            this.colFieldDelimiter.Visible = true;
            this.colFieldDelimiter.VisibleIndex = 1;
            // 
            // colBatchCount
            // 
            this.colBatchCount.Caption = "Batches";
            this.colBatchCount.FieldName = "BatchCount";
            this.colBatchCount.Name = "colBatchCount";
            this.colBatchCount.Visible = true;
            this.colBatchCount.VisibleIndex = 2;
            // 
            // colLastExportCutoff
            // 
            this.colLastExportCutoff.Caption = "Last Cutoff";
            this.colLastExportCutoff.FieldName = "LastExportCutoff";
            this.colLastExportCutoff.Name = "colLastExportCutoff";
            this.colLastExportCutoff.Visible = true;
            this.colLastExportCutoff.VisibleIndex = 3;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(565, 12);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Size = new System.Drawing.Size(90, 23);
            this.mNewButton.TabIndex = 1;
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(565, 41);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(90, 23);
            this.mEditButton.TabIndex = 2;
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mRunButton
            // 
            this.mRunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRunButton.Location = new System.Drawing.Point(565, 80);
            this.mRunButton.Name = "mRunButton";
            this.mRunButton.Size = new System.Drawing.Size(90, 23);
            this.mRunButton.TabIndex = 3;
            this.mRunButton.Text = "Run Export";
            this.mRunButton.Click += new System.EventHandler(this.mRunButton_Click);
            // 
            // mLogButton
            // 
            this.mLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mLogButton.Location = new System.Drawing.Point(565, 109);
            this.mLogButton.Name = "mLogButton";
            this.mLogButton.Size = new System.Drawing.Size(90, 23);
            this.mLogButton.TabIndex = 4;
            this.mLogButton.Text = "Export Log";
            this.mLogButton.Click += new System.EventHandler(this.mLogButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(565, 369);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(90, 23);
            this.mCloseButton.TabIndex = 5;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xExportSetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 404);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mLogButton);
            this.Controls.Add(this.mRunButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.gridControl1);
            this.Name = "xExportSetList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Sets";
            this.Load += new System.EventHandler(this.xExportSetList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mExportSetBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldDelimiter;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchCount;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExportCutoff;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mRunButton;
        private DevExpress.XtraEditors.SimpleButton mLogButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
