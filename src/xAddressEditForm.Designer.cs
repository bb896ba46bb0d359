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
            Helper_Classes.cEditFormLayout.SetSaveCancel(this.mSaveButton, this.mCancelButton, this.mSaveButton_Click, this.mCancelButton_Click);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelAddress1, "labelAddress1", "Address", 12, 16, 80);
            Helper_Classes.cEditFormLayout.SetEditor(this.textAddress1, "textAddress1", 100, 12, 180);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelAddress2, "labelAddress2", "Address 2", 12, 44, 80);
            Helper_Classes.cEditFormLayout.SetEditor(this.textAddress2, "textAddress2", 100, 40, 180);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelCity, "labelCity", "City", 12, 72, 80);
            Helper_Classes.cEditFormLayout.SetEditor(this.textCity, "textCity", 100, 68, 180);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelState, "labelState", "State", 12, 100, 80);
            Helper_Classes.cEditFormLayout.SetEditor(this.textState, "textState", 100, 96, 60);
            Helper_Classes.cEditFormLayout.SetLabel(this.labelZip, "labelZip", "Zip", 12, 128, 80);
            Helper_Classes.cEditFormLayout.SetEditor(this.textZip, "textZip", 100, 124, 100);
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
