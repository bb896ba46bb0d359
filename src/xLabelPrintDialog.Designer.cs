namespace WindowsApplication2
{
    partial class xLabelPrintDialog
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
            this.LabelSizeCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelCountTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.LabelPrinterCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSizeCBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCountTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterCBE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelSizeCBE
            // 
            this.LabelSizeCBE.Location = new System.Drawing.Point(158, 83);
            this.LabelSizeCBE.Name = "LabelSizeCBE";
            this.LabelSizeCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LabelSizeCBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LabelSizeCBE.Size = new System.Drawing.Size(200, 20);
            this.LabelSizeCBE.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(96, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Label Size";
            // 
            // LabelCountTE
            // 
            this.LabelCountTE.Location = new System.Drawing.Point(158, 109);
            this.LabelCountTE.Name = "LabelCountTE";
            this.LabelCountTE.Properties.Mask.EditMask = "d";
            this.LabelCountTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LabelCountTE.Size = new System.Drawing.Size(100, 20);
            this.LabelCountTE.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(86, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Label Count";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(238, 135);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Location = new System.Drawing.Point(148, 135);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(75, 23);
            this.mPrintButton.TabIndex = 5;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // LabelPrinterCBE
            // 
            this.LabelPrinterCBE.Location = new System.Drawing.Point(158, 57);
            this.LabelPrinterCBE.Name = "LabelPrinterCBE";
            this.LabelPrinterCBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LabelPrinterCBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LabelPrinterCBE.Size = new System.Drawing.Size(200, 20);
            this.LabelPrinterCBE.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(80, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Label Printer";
            // 
            // xLabelPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 229);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.LabelPrinterCBE);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LabelCountTE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LabelSizeCBE);
            this.Name = "xLabelPrintDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLabelPrintDialog";
            this.Load += new System.EventHandler(this.xLabelPrintDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LabelSizeCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelCountTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterCBE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit LabelSizeCBE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit LabelCountTE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.ComboBoxEdit LabelPrinterCBE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
