namespace WindowsApplication2
{
    partial class xAddressEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelCity = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelState = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.labelZip = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(300, 12);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(300, 44);
            this.mCancelButton.Size = new System.Drawing.Size(100, 26);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelAddress1
            // 
            this.labelAddress1.Location = new System.Drawing.Point(12, 16);
            this.labelAddress1.Size = new System.Drawing.Size(80, 18);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Text = "Address";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(100, 12);
            this.textAddress1.Size = new System.Drawing.Size(180, 20);
            this.textAddress1.Name = "textAddress1";
            // 
            // labelAddress2
            // 
            this.labelAddress2.Location = new System.Drawing.Point(12, 44);
            this.labelAddress2.Size = new System.Drawing.Size(80, 18);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Text = "Address 2";
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(100, 40);
            this.textAddress2.Size = new System.Drawing.Size(180, 20);
            this.textAddress2.Name = "textAddress2";
            // 
            // labelCity
            // 
            this.labelCity.Location = new System.Drawing.Point(12, 72);
            this.labelCity.Size = new System.Drawing.Size(80, 18);
            this.labelCity.Name = "labelCity";
            this.labelCity.Text = "City";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(100, 68);
            this.textCity.Size = new System.Drawing.Size(180, 20);
            this.textCity.Name = "textCity";
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(12, 100);
            this.labelState.Size = new System.Drawing.Size(80, 18);
            this.labelState.Name = "labelState";
            this.labelState.Text = "State";
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(100, 96);
            this.textState.Size = new System.Drawing.Size(60, 20);
            this.textState.Name = "textState";
            // 
            // labelZip
            // 
            this.labelZip.Location = new System.Drawing.Point(12, 128);
            this.labelZip.Size = new System.Drawing.Size(80, 18);
            this.labelZip.Name = "labelZip";
            this.labelZip.Text = "Zip";
            // 
            // textZip
            // 
            this.textZip.Location = new System.Drawing.Point(100, 124);
            this.textZip.Size = new System.Drawing.Size(100, 20);
            this.textZip.Name = "textZip";
            // 
            // xAddressEditForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelAddress1);
            this.Controls.Add(this.textAddress1);
            this.Controls.Add(this.labelAddress2);
            this.Controls.Add(this.textAddress2);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.textCity);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.textState);
            this.Controls.Add(this.labelZip);
            this.Controls.Add(this.textZip);
            this.Name = "xAddressEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Address";
            this.Load += new System.EventHandler(this.xAddressEditForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelAddress1;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.LabelControl labelAddress2;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.LabelControl labelCity;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.LabelControl labelState;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.LabelControl labelZip;
        private DevExpress.XtraEditors.TextEdit textZip;
    }
}
