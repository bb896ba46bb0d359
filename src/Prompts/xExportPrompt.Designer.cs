namespace WindowsApplication2.Prompts
{
    public partial class xExportPrompt
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mFolder_TE;
        private DevExpress.XtraEditors.TextEdit mFileName_TE;
        private DevExpress.XtraEditors.ComboBoxEdit mFileType_CBE;
        private DevExpress.XtraEditors.CheckEdit mUsePrintAppearance_CE;
        private DevExpress.XtraEditors.CheckEdit mMergeRows_CE;
        private DevExpress.XtraEditors.SimpleButton mBrowseButton;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mFolder_TE = new DevExpress.XtraEditors.TextEdit();
            this.mFileName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mFileType_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mUsePrintAppearance_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mMergeRows_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mBrowseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Folder:";
            // 
            // mFolder_TE
            // 
            this.mFolder_TE.Location = new System.Drawing.Point(80, 12);
            this.mFolder_TE.Name = "mFolder_TE";
            this.mFolder_TE.Size = new System.Drawing.Size(250, 20);
            this.mFolder_TE.TabIndex = 0;
            // 
            // mBrowseButton
            // 
            this.mBrowseButton.Location = new System.Drawing.Point(336, 10);
            this.mBrowseButton.Name = "mBrowseButton";
            this.mBrowseButton.Size = new System.Drawing.Size(30, 23);
            this.mBrowseButton.TabIndex = 1;
            this.mBrowseButton.Text = "...";
            this.mBrowseButton.Click += new System.EventHandler(this.mBrowseButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "File name:";
            // 
            // mFileName_TE
            // 
            this.mFileName_TE.Location = new System.Drawing.Point(80, 38);
            this.mFileName_TE.Name = "mFileName_TE";
            this.mFileName_TE.Size = new System.Drawing.Size(250, 20);
            this.mFileName_TE.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "File type:";
            // 
            // mFileType_CBE
            // 
            this.mFileType_CBE.Location = new System.Drawing.Point(80, 64);
            this.mFileType_CBE.Name = "mFileType_CBE";
            this.mFileType_CBE.Size = new System.Drawing.Size(100, 20);
            this.mFileType_CBE.TabIndex = 3;
            // 
            // mUsePrintAppearance_CE
            // 
            this.mUsePrintAppearance_CE.Location = new System.Drawing.Point(80, 90);
            this.mUsePrintAppearance_CE.Name = "mUsePrintAppearance_CE";
            this.mUsePrintAppearance_CE.Size = new System.Drawing.Size(200, 19);
            this.mUsePrintAppearance_CE.TabIndex = 4;
            this.mUsePrintAppearance_CE.Text = "Use print appearance";
            // 
            // mMergeRows_CE
            // 
            this.mMergeRows_CE.Location = new System.Drawing.Point(80, 112);
            this.mMergeRows_CE.Name = "mMergeRows_CE";
            this.mMergeRows_CE.Size = new System.Drawing.Size(200, 19);
            this.mMergeRows_CE.TabIndex = 5;
            this.mMergeRows_CE.Text = "Merge row field values";
            // 
            // mOkButton
            // 
            this.mOkButton.Location = new System.Drawing.Point(210, 140);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(75, 23);
            this.mOkButton.TabIndex = 6;
            this.mOkButton.Text = "Export";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(291, 140);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xExportPrompt
            // 
            this.AcceptButton = this.mOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 175);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mFolder_TE);
            this.Controls.Add(this.mBrowseButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mFileName_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mFileType_CBE);
            this.Controls.Add(this.mUsePrintAppearance_CE);
            this.Controls.Add(this.mMergeRows_CE);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xExportPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
