namespace WindowsApplication2
{
    partial class xQBSetup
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
            this.mListBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelFileName = new DevExpress.XtraEditors.LabelControl();
            this.mFileNameTE = new DevExpress.XtraEditors.TextEdit();
            this.mBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOpenFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAccountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVendorsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomersButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.Location = new System.Drawing.Point(12, 15);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(70, 13);
            this.labelFileName.Text = "Company file:";
            // 
            // mFileNameTE
            // 
            this.mFileNameTE.Location = new System.Drawing.Point(90, 12);
            this.mFileNameTE.Name = "mFileNameTE";
            this.mFileNameTE.Size = new System.Drawing.Size(380, 20);
            this.mFileNameTE.TabIndex = 0;
            // 
            // mBrowseButton
            // 
            this.mBrowseButton.Location = new System.Drawing.Point(476, 10);
            this.mBrowseButton.Name = "mBrowseButton";
            this.mBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.mBrowseButton.TabIndex = 1;
            this.mBrowseButton.Text = "Browse...";
            this.mBrowseButton.Click += new System.EventHandler(this.mBrowseButton_Click);
            // 
            // mOpenFileButton
            // 
            this.mOpenFileButton.Location = new System.Drawing.Point(557, 10);
            this.mOpenFileButton.Name = "mOpenFileButton";
            this.mOpenFileButton.Size = new System.Drawing.Size(120, 23);
            this.mOpenFileButton.TabIndex = 2;
            this.mOpenFileButton.Text = "Use Open File";
            this.mOpenFileButton.Click += new System.EventHandler(this.mOpenFileButton_Click);
            // 
            // mAccountsButton
            // 
            this.mAccountsButton.Location = new System.Drawing.Point(12, 42);
            this.mAccountsButton.Name = "mAccountsButton";
            this.mAccountsButton.Size = new System.Drawing.Size(90, 23);
            this.mAccountsButton.TabIndex = 3;
            this.mAccountsButton.Text = "Accounts";
            this.mAccountsButton.Click += new System.EventHandler(this.mAccountsButton_Click);
            // 
            // mVendorsButton
            // 
            this.mVendorsButton.Location = new System.Drawing.Point(108, 42);
            this.mVendorsButton.Name = "mVendorsButton";
            this.mVendorsButton.Size = new System.Drawing.Size(90, 23);
            this.mVendorsButton.TabIndex = 4;
            this.mVendorsButton.Text = "Vendors";
            this.mVendorsButton.Click += new System.EventHandler(this.mVendorsButton_Click);
            // 
            // mCustomersButton
            // 
            this.mCustomersButton.Location = new System.Drawing.Point(204, 42);
            this.mCustomersButton.Name = "mCustomersButton";
            this.mCustomersButton.Size = new System.Drawing.Size(90, 23);
            this.mCustomersButton.TabIndex = 5;
            this.mCustomersButton.Text = "Customers";
            this.mCustomersButton.Click += new System.EventHandler(this.mCustomersButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mListBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 72);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(665, 320);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStatus.Location = new System.Drawing.Point(12, 405);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(400, 13);
            this.labelStatus.Text = "";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(521, 400);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 7;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(602, 400);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 8;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xQBSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 435);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCustomersButton);
            this.Controls.Add(this.mVendorsButton);
            this.Controls.Add(this.mAccountsButton);
            this.Controls.Add(this.mOpenFileButton);
            this.Controls.Add(this.mBrowseButton);
            this.Controls.Add(this.mFileNameTE);
            this.Controls.Add(this.labelFileName);
            this.Name = "xQBSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QuickBooks Link";
            this.Load += new System.EventHandler(this.xQBSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mListBS;
        private DevExpress.XtraEditors.LabelControl labelFileName;
        private DevExpress.XtraEditors.TextEdit mFileNameTE;
        private DevExpress.XtraEditors.SimpleButton mBrowseButton;
        private DevExpress.XtraEditors.SimpleButton mOpenFileButton;
        private DevExpress.XtraEditors.SimpleButton mAccountsButton;
        private DevExpress.XtraEditors.SimpleButton mVendorsButton;
        private DevExpress.XtraEditors.SimpleButton mCustomersButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
