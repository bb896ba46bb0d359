namespace WindowsApplication2.Technician
{
    partial class xDebugLogSelect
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
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelSwitches = new DevExpress.XtraEditors.LabelControl();
            this.panelSwitches = new DevExpress.XtraEditors.PanelControl();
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
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(300, 44);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelSwitches
            // 
            this.labelSwitches.Location = new System.Drawing.Point(12, 12);
            this.labelSwitches.Size = new System.Drawing.Size(270, 18);
            this.labelSwitches.Name = "labelSwitches";
            this.labelSwitches.Text = "Write these to the debug log:";
            // 
            // panelSwitches
            // 
            this.panelSwitches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSwitches.Location = new System.Drawing.Point(12, 36);
            this.panelSwitches.Size = new System.Drawing.Size(270, 412);
            this.panelSwitches.Name = "panelSwitches";
            this.panelSwitches.AutoScroll = true;
            // 
            // xDebugLogSelect
            // 
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelSwitches);
            this.Controls.Add(this.panelSwitches);
            this.Name = "xDebugLogSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Debug Logs";
            this.Load += new System.EventHandler(this.xDebugLogSelect_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelSwitches;
        private DevExpress.XtraEditors.PanelControl panelSwitches;
    }
}
