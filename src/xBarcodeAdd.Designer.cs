namespace WindowsApplication2 {
    partial class xBarcodeAdd {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mBarcodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mBarcodeTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBarcodesBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mBarcodeLabel
            // 
            this.mBarcodeLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBarcodeLabel.Location = new System.Drawing.Point(53, 11);
            this.mBarcodeLabel.Name = "mBarcodeLabel";
            this.mBarcodeLabel.Size = new System.Drawing.Size(76, 13);
            this.mBarcodeLabel.TabIndex = 0;
            this.mBarcodeLabel.Text = "New Barcode";
            // 
            // mBarcodeTB
            // 
            this.mBarcodeTB.EditValue = "";
            this.mBarcodeTB.Location = new System.Drawing.Point(12, 30);
            this.mBarcodeTB.Name = "mBarcodeTB";
            this.mBarcodeTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBarcodeTB.Properties.Appearance.Options.UseFont = true;
            this.mBarcodeTB.Properties.MaxLength = 20;
            this.mBarcodeTB.Size = new System.Drawing.Size(156, 20);
            this.mBarcodeTB.TabIndex = 1;
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(12, 56);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(75, 23);
            this.mAddButton.TabIndex = 2;
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(93, 56);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mBarcodesBS
            // 
            this.mBarcodesBS.DataSource = typeof(Model.Barcodes);
            // 
            // xBarcodeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 96);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mBarcodeTB);
            this.Controls.Add(this.mBarcodeLabel);
            this.MaximumSize = new System.Drawing.Size(200, 134);
            this.MinimumSize = new System.Drawing.Size(200, 134);
            this.Name = "xBarcodeAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xBarcodeAdd";
            this.Load += new System.EventHandler(this.xBarcodeAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl mBarcodeLabel;
        private DevExpress.XtraEditors.TextEdit mBarcodeTB;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private System.Windows.Forms.BindingSource mBarcodesBS;

    }
}
