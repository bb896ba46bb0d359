namespace WindowsApplication2 {
    partial class xSqlConnectPrompt {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.mServer_CE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mDataBase_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUserName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTestButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mCreateDBButton = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblProcessing = new DevExpress.XtraEditors.LabelControl();
            this.mRestoreDBButton = new DevExpress.XtraEditors.SimpleButton();
            this.mUseCacheFileButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mServer_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataBase_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mServer_CE
            // 
            this.mServer_CE.Location = new System.Drawing.Point(98, 70);
            this.mServer_CE.Name = "mServer_CE";
            this.mServer_CE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mServer_CE.Size = new System.Drawing.Size(231, 20);
            this.mServer_CE.TabIndex = 0;
            // 
            // mDataBase_TE
            // 
            this.mDataBase_TE.EditValue = "DaldaRix";
            this.mDataBase_TE.Location = new System.Drawing.Point(98, 96);
            this.mDataBase_TE.Name = "mDataBase_TE";
            this.mDataBase_TE.Properties.ReadOnly = true;
            this.mDataBase_TE.Size = new System.Drawing.Size(100, 20);
            this.mDataBase_TE.TabIndex = 1;
            // 
            // mUserName_TE
            // 
            this.mUserName_TE.Location = new System.Drawing.Point(98, 144);
            this.mUserName_TE.Name = "mUserName_TE";
            this.mUserName_TE.Size = new System.Drawing.Size(173, 20);
            this.mUserName_TE.TabIndex = 2;
            // 
            // mPassword_TE
            // 
            this.mPassword_TE.Location = new System.Drawing.Point(98, 170);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(173, 20);
            this.mPassword_TE.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(60, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Server";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(46, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Database";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(40, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "User Name";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(46, 173);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Password";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(105, 239);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 8;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mTestButton
            // 
            this.mTestButton.Location = new System.Drawing.Point(136, 210);
            this.mTestButton.Name = "mTestButton";
            this.mTestButton.Size = new System.Drawing.Size(100, 23);
            this.mTestButton.TabIndex = 9;
            this.mTestButton.Text = "Test Connection";
            this.mTestButton.Click += new System.EventHandler(this.mTestButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(186, 239);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 10;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(354, 52);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "This is the first time you have run the Single-Store version of DaldaRix HeadOffice.\r\nIn order to continue, please specify which sql server install you are using to hold your database.";
            // 
            // mCreateDBButton
            // 
            this.mCreateDBButton.Location = new System.Drawing.Point(208, 96);
            this.mCreateDBButton.Name = "mCreateDBButton";
            this.mCreateDBButton.Size = new System.Drawing.Size(94, 23);
            this.mCreateDBButton.TabIndex = 12;
            this.mCreateDBButton.Text = "Create Database";
            this.mCreateDBButton.Visible = false;
            this.mCreateDBButton.Click += new System.EventHandler(this.mCreateDBButton_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblProcessing
            // 
            this.lblProcessing.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblProcessing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProcessing.Location = new System.Drawing.Point(126, 117);
            this.lblProcessing.Name = "lblProcessing";
            this.lblProcessing.Size = new System.Drawing.Size(135, 43);
            this.lblProcessing.TabIndex = 13;
            this.lblProcessing.Text = "Processing....";
            this.lblProcessing.Visible = false;
            // 
            // mRestoreDBButton
            // 
            this.mRestoreDBButton.Location = new System.Drawing.Point(308, 96);
            this.mRestoreDBButton.Name = "mRestoreDBButton";
            this.mRestoreDBButton.Size = new System.Drawing.Size(94, 23);
            this.mRestoreDBButton.TabIndex = 14;
            this.mRestoreDBButton.Text = "Restore Database";
            this.mRestoreDBButton.Visible = false;
            this.mRestoreDBButton.Click += new System.EventHandler(this.mRestoreDBButton_Click);
            // 
            // mUseCacheFileButton
            // 
            this.mUseCacheFileButton.Location = new System.Drawing.Point(277, 210);
            this.mUseCacheFileButton.Name = "mUseCacheFileButton";
            this.mUseCacheFileButton.Size = new System.Drawing.Size(100, 23);
            this.mUseCacheFileButton.TabIndex = 15;
            this.mUseCacheFileButton.Text = "Use Cache File";
            this.mUseCacheFileButton.Visible = false;
            this.mUseCacheFileButton.Click += new System.EventHandler(this.mUseCacheFileButton_Click);
            // 
            // xSqlConnectPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 288);
            this.ControlBox = false;
            this.Controls.Add(this.mUseCacheFileButton);
            this.Controls.Add(this.mRestoreDBButton);
            this.Controls.Add(this.lblProcessing);
            this.Controls.Add(this.mCreateDBButton);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mTestButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPassword_TE);
            this.Controls.Add(this.mUserName_TE);
            this.Controls.Add(this.mDataBase_TE);
            this.Controls.Add(this.mServer_CE);
            this.MaximumSize = new System.Drawing.Size(450, 315);
            this.MinimumSize = new System.Drawing.Size(385, 315);
            this.Name = "xSqlConnectPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSqlConnectPrompt";
            this.Load += new System.EventHandler(this.xSqlConnectPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataBase_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit mServer_CE;
        private DevExpress.XtraEditors.TextEdit mDataBase_TE;
        private DevExpress.XtraEditors.TextEdit mUserName_TE;
        private DevExpress.XtraEditors.TextEdit mPassword_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mTestButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton mCreateDBButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.LabelControl lblProcessing;
        private DevExpress.XtraEditors.SimpleButton mRestoreDBButton;
        private DevExpress.XtraEditors.SimpleButton mUseCacheFileButton;
    }
}
