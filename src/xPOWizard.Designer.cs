namespace WindowsApplication2
{
    partial class xPOWizard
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
            this.labelVendor = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.mStoreLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.checkBelowMin = new DevExpress.XtraEditors.CheckEdit();
            this.mCreateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(12, 15);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(60, 20);
            this.labelVendor.Text = "Vendor";
            // 
            // mVendorLookUp
            // 
            this.mVendorLookUp.Location = new System.Drawing.Point(80, 12);
            this.mVendorLookUp.Name = "mVendorLookUp";
            this.mVendorLookUp.Size = new System.Drawing.Size(240, 20);
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 43);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(60, 20);
            this.labelStore.Text = "Store";
            // 
            // mStoreLookUp
            // 
            this.mStoreLookUp.Location = new System.Drawing.Point(80, 40);
            this.mStoreLookUp.Name = "mStoreLookUp";
            this.mStoreLookUp.Size = new System.Drawing.Size(240, 20);
            // 
            // checkBelowMin
            // 
            this.checkBelowMin.Location = new System.Drawing.Point(80, 68);
            this.checkBelowMin.Name = "checkBelowMin";
            this.checkBelowMin.Size = new System.Drawing.Size(240, 20);
            this.checkBelowMin.Properties.Caption = "Add the vendor items below minimum";
            // 
            // mCreateButton
            // 
            this.mCreateButton.Location = new System.Drawing.Point(150, 100);
            this.mCreateButton.Name = "mCreateButton";
            this.mCreateButton.Size = new System.Drawing.Size(80, 28);
            this.mCreateButton.Text = "Create PO";
            this.mCreateButton.Click += new System.EventHandler(this.mCreateButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(240, 100);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(80, 28);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xPOWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 140);
            this.Controls.Add(this.labelVendor);
            this.Controls.Add(this.mVendorLookUp);
            this.Controls.Add(this.labelStore);
            this.Controls.Add(this.mStoreLookUp);
            this.Controls.Add(this.checkBelowMin);
            this.Controls.Add(this.mCreateButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xPOWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order Wizard";
            this.Load += new System.EventHandler(this.xPOWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelVendor;
        private DevExpress.XtraEditors.LookUpEdit mVendorLookUp;
        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.LookUpEdit mStoreLookUp;
        private DevExpress.XtraEditors.CheckEdit checkBelowMin;
        private DevExpress.XtraEditors.SimpleButton mCreateButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
