namespace WindowsApplication2
{
    partial class xWkstSetup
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
            this.labelReportPrinter = new DevExpress.XtraEditors.LabelControl();
            this.comboReportPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLabelPrinter = new DevExpress.XtraEditors.LabelControl();
            this.comboLabelPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPrintOnReceive = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(340, 12);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(340, 44);
            this.mCancelButton.Size = new System.Drawing.Size(100, 26);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelReportPrinter
            // 
            this.labelReportPrinter.Location = new System.Drawing.Point(12, 16);
            this.labelReportPrinter.Size = new System.Drawing.Size(100, 18);
            this.labelReportPrinter.Name = "labelReportPrinter";
            this.labelReportPrinter.Text = "Report printer";
            // 
            // comboReportPrinter
            // 
            this.comboReportPrinter.Location = new System.Drawing.Point(120, 12);
            this.comboReportPrinter.Size = new System.Drawing.Size(200, 20);
            this.comboReportPrinter.Name = "comboReportPrinter";
            // 
            // labelLabelPrinter
            // 
            this.labelLabelPrinter.Location = new System.Drawing.Point(12, 48);
            this.labelLabelPrinter.Size = new System.Drawing.Size(100, 18);
            this.labelLabelPrinter.Name = "labelLabelPrinter";
            this.labelLabelPrinter.Text = "Label printer";
            // 
            // comboLabelPrinter
            // 
            this.comboLabelPrinter.Location = new System.Drawing.Point(120, 44);
            this.comboLabelPrinter.Size = new System.Drawing.Size(200, 20);
            this.comboLabelPrinter.Name = "comboLabelPrinter";
            // 
            // checkPrintOnReceive
            // 
            this.checkPrintOnReceive.Location = new System.Drawing.Point(120, 80);
            this.checkPrintOnReceive.Size = new System.Drawing.Size(200, 20);
            this.checkPrintOnReceive.Name = "checkPrintOnReceive";
            this.checkPrintOnReceive.Text = "Print labels when receiving";
            this.checkPrintOnReceive.Properties.Caption = "Print labels when receiving";
            // 
            // xWkstSetup
            // 
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelReportPrinter);
            this.Controls.Add(this.comboReportPrinter);
            this.Controls.Add(this.labelLabelPrinter);
            this.Controls.Add(this.comboLabelPrinter);
            this.Controls.Add(this.checkPrintOnReceive);
            this.Name = "xWkstSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Workstation Settings";
            this.Load += new System.EventHandler(this.xWkstSetup_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelReportPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit comboReportPrinter;
        private DevExpress.XtraEditors.LabelControl labelLabelPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit comboLabelPrinter;
        private DevExpress.XtraEditors.CheckEdit checkPrintOnReceive;
    }
}
