namespace WindowsApplication2
{
    partial class xInvPiImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.mInvPiTemplateBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTemplate_Button = new DevExpress.XtraEditors.SimpleButton();
            this.mTemplate_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.mTemplate_Label = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mFileToImport_Label = new DevExpress.XtraEditors.LabelControl();
            this.mSelectFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_TE = new DevExpress.XtraEditors.TextEdit();
            this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvPiTemplateBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTemplate_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
            this.panelProcessing.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // mTemplate_Button
            // 
            this.mTemplate_Button.Location = new System.Drawing.Point(261, 149);
            this.mTemplate_Button.Name = "mTemplate_Button";
            this.mTemplate_Button.Size = new System.Drawing.Size(79, 23);
            this.mTemplate_Button.TabIndex = 17;
            this.mTemplate_Button.Text = "Edit Templates";
            this.mTemplate_Button.Click += new System.EventHandler(this.mTemplate_Button_Click);
            // 
            // mTemplate_LUE
            // 
            this.mTemplate_LUE.Location = new System.Drawing.Point(13, 152);
            this.mTemplate_LUE.Name = "mTemplate_LUE";
            this.mTemplate_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mTemplate_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.mTemplate_LUE.Properties.DataSource = this.mInvPiTemplateBS;
            this.mTemplate_LUE.Properties.DisplayMember = "Name";
            this.mTemplate_LUE.Properties.NullText = "[No Template Selected]";
            this.mTemplate_LUE.Properties.ValueMember = "Id";
            this.mTemplate_LUE.Size = new System.Drawing.Size(242, 20);
            this.mTemplate_LUE.TabIndex = 16;
            this.mTemplate_LUE.EditValueChanged += new System.EventHandler(this.mTemplate_LUE_EditValueChanged);
            // 
            // mTemplate_Label
            // 
            this.mTemplate_Label.Location = new System.Drawing.Point(13, 132);
            this.mTemplate_Label.Name = "mTemplate_Label";
            this.mTemplate_Label.Size = new System.Drawing.Size(79, 13);
            this.mTemplate_Label.TabIndex = 6;
            this.mTemplate_Label.Text = "Import Template";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(244, 224);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 14;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mContinueButton
            // 
            this.mContinueButton.Location = new System.Drawing.Point(111, 224);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 13;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(83, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(258, 26);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Set the file to import, and the template for processing \r\nthe import.  Then click on Continue  to continue.";
            // 
            // mFileToImport_Label
            // 
            this.mFileToImport_Label.Location = new System.Drawing.Point(12, 60);
            this.mFileToImport_Label.Name = "mFileToImport_Label";
            this.mFileToImport_Label.Size = new System.Drawing.Size(66, 13);
            this.mFileToImport_Label.TabIndex = 2;
            this.mFileToImport_Label.Text = "File to import:";
            // 
            // mSelectFileButton
            // 
            this.mSelectFileButton.Location = new System.Drawing.Point(347, 76);
            this.mSelectFileButton.Name = "mSelectFileButton";
            this.mSelectFileButton.Size = new System.Drawing.Size(79, 23);
            this.mSelectFileButton.TabIndex = 10;
            this.mSelectFileButton.Text = "Select File";
            this.mSelectFileButton.Click += new System.EventHandler(this.mSelectFileButton_Click);
            // 
            // mFileToImport_TE
            // 
            this.mFileToImport_TE.Location = new System.Drawing.Point(12, 79);
            this.mFileToImport_TE.Name = "mFileToImport_TE";
            this.mFileToImport_TE.Size = new System.Drawing.Size(329, 20);
            this.mFileToImport_TE.TabIndex = 9;
            // 
            // panelProcessing
            // 
            this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing.Controls.Add(this.labelStatus);
            this.panelProcessing.Controls.Add(this.labelControl1);
            this.panelProcessing.Location = new System.Drawing.Point(119, 79);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new System.Drawing.Size(200, 100);
            this.panelProcessing.TabIndex = 18;
            this.panelProcessing.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(23, 56);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(69, 18);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "labelStatus";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(23, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Processing File.....";
            // 
            // xInvPiImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 259);
            this.Controls.Add(this.panelProcessing);
            this.Controls.Add(this.mTemplate_Button);
            this.Controls.Add(this.mTemplate_LUE);
            this.Controls.Add(this.mTemplate_Label);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mFileToImport_Label);
            this.Controls.Add(this.mSelectFileButton);
            this.Controls.Add(this.mFileToImport_TE);
            this.Name = "xInvPiImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPiImport";
            this.Load += new System.EventHandler(this.xInvPiImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvPiTemplateBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTemplate_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
            this.panelProcessing.ResumeLayout(false);
            this.panelProcessing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource mInvPiTemplateBS;
        private DevExpress.XtraEditors.SimpleButton mTemplate_Button;
        private DevExpress.XtraEditors.LookUpEdit mTemplate_LUE;
        private DevExpress.XtraEditors.LabelControl mTemplate_Label;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl mFileToImport_Label;
        private DevExpress.XtraEditors.SimpleButton mSelectFileButton;
        private DevExpress.XtraEditors.TextEdit mFileToImport_TE;
        private DevExpress.XtraEditors.PanelControl panelProcessing;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
