namespace WindowsApplication2
{
    partial class xBackupRestoreDatabase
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
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mServer_CE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUserName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackUp = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblProcessing = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mServer_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserName_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(78, 19);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Server";
            // 
            // mServer_CE
            // 
            this.mServer_CE.Location = new System.Drawing.Point(148, 16);
            this.mServer_CE.Name = "mServer_CE";
            this.mServer_CE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mServer_CE.Size = new System.Drawing.Size(157, 20);
            this.mServer_CE.TabIndex = 13;
            // 
            // mPassword_TE
            // 
            this.mPassword_TE.Location = new System.Drawing.Point(148, 68);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(157, 20);
            this.mPassword_TE.TabIndex = 18;
            // 
            // mUserName_TE
            // 
            this.mUserName_TE.Location = new System.Drawing.Point(148, 42);
            this.mUserName_TE.Name = "mUserName_TE";
            this.mUserName_TE.Size = new System.Drawing.Size(157, 20);
            this.mUserName_TE.TabIndex = 17;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(78, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Password";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(78, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "User Name";
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(215, 125);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(103, 23);
            this.btnRestore.TabIndex = 20;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Location = new System.Drawing.Point(78, 125);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(103, 23);
            this.btnBackUp.TabIndex = 19;
            this.btnBackUp.Text = "Back Up";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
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
            this.lblProcessing.Location = new System.Drawing.Point(145, 93);
            this.lblProcessing.Name = "lblProcessing";
            this.lblProcessing.Size = new System.Drawing.Size(136, 28);
            this.lblProcessing.TabIndex = 21;
            this.lblProcessing.Text = "Processing....";
            this.lblProcessing.Visible = false;
            // 
            // xBackupRestoreDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 172);
            this.Controls.Add(this.lblProcessing);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnBackUp);
            this.Controls.Add(this.mPassword_TE);
            this.Controls.Add(this.mUserName_TE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.mServer_CE);
            this.MaximumSize = new System.Drawing.Size(415, 199);
            this.MinimumSize = new System.Drawing.Size(415, 199);
            this.Name = "xBackupRestoreDatabase";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xBackupRestoreDatabase";
            this.Load += new System.EventHandler(this.xBackupRestoreDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUserName_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit mServer_CE;
        private DevExpress.XtraEditors.TextEdit mPassword_TE;
        private DevExpress.XtraEditors.TextEdit mUserName_TE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnBackUp;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.LabelControl lblProcessing;
    }
}
