namespace WindowsApplication2.Prompts
{
    partial class xJournalImport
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
            this.labelFileName = new DevExpress.XtraEditors.LabelControl();
            this.mFileNameTE = new DevExpress.XtraEditors.TextEdit();
            this.mBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSkipExistingCE = new DevExpress.XtraEditors.CheckEdit();
            this.mImportButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.Location = new System.Drawing.Point(12, 15);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(60, 13);
            this.labelFileName.Text = "Journal file:";
            // 
            // mFileNameTE
            // 
            this.mFileNameTE.Location = new System.Drawing.Point(80, 12);
            this.mFileNameTE.Name = "mFileNameTE";
            this.mFileNameTE.Size = new System.Drawing.Size(300, 20);
            this.mFileNameTE.TabIndex = 0;
            // 
            // mBrowseButton
            // 
            this.mBrowseButton.Location = new System.Drawing.Point(386, 10);
            this.mBrowseButton.Name = "mBrowseButton";
            this.mBrowseButton.Size = new System.Drawing.Size(75, 23);
            this.mBrowseButton.TabIndex = 1;
            this.mBrowseButton.Text = "Browse...";
            this.mBrowseButton.Click += new System.EventHandler(this.mBrowseButton_Click);
            // 
            // mSkipExistingCE
            // 
            this.mSkipExistingCE.Location = new System.Drawing.Point(78, 40);
            this.mSkipExistingCE.Name = "mSkipExistingCE";
            this.mSkipExistingCE.Properties.Caption = "Skip receipts already imported";
            this.mSkipExistingCE.Size = new System.Drawing.Size(250, 19);
            this.mSkipExistingCE.TabIndex = 2;
            // 
            // mImportButton
            // 
            this.mImportButton.Location = new System.Drawing.Point(305, 72);
            this.mImportButton.Name = "mImportButton";
            this.mImportButton.Size = new System.Drawing.Size(75, 23);
            this.mImportButton.TabIndex = 3;
            this.mImportButton.Text = "Read";
            this.mImportButton.Click += new System.EventHandler(this.mImportButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(386, 72);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 4;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xJournalImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 107);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mImportButton);
            this.Controls.Add(this.mSkipExistingCE);
            this.Controls.Add(this.mBrowseButton);
            this.Controls.Add(this.mFileNameTE);
            this.Controls.Add(this.labelFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xJournalImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Journal Import";
            this.Load += new System.EventHandler(this.xJournalImport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelFileName;
        private DevExpress.XtraEditors.TextEdit mFileNameTE;
        private DevExpress.XtraEditors.SimpleButton mBrowseButton;
        private DevExpress.XtraEditors.CheckEdit mSkipExistingCE;
        private DevExpress.XtraEditors.SimpleButton mImportButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
