namespace WindowsApplication2
{
    partial class xReportCustomList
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
            this.mReportGC = new DevExpress.XtraGrid.GridControl();
            this.mReportGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mReportGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportGV)).BeginInit();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mReportGC
            // 
            this.mReportGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mReportGC.MainView = this.mReportGV;
            this.mReportGC.Name = "mReportGC";
            this.mReportGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReportGV});
            // 
            // mReportGV
            // 
            this.mReportGV.GridControl = this.mReportGC;
            this.mReportGV.Name = "mReportGV";
            this.mReportGV.OptionsBehavior.Editable = false;
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Controls.Add(this.mNewButton);
            this.mButtonPanel.Controls.Add(this.mEditButton);
            this.mButtonPanel.Controls.Add(this.mPreviewButton);
            this.mButtonPanel.Controls.Add(this.mDeleteButton);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(640, 40);
            // 
            // mNewButton
            // 
            this.mNewButton.Location = new System.Drawing.Point(12, 8);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Size = new System.Drawing.Size(75, 23);
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Location = new System.Drawing.Point(93, 8);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(75, 23);
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mPreviewButton
            // 
            this.mPreviewButton.Location = new System.Drawing.Point(174, 8);
            this.mPreviewButton.Name = "mPreviewButton";
            this.mPreviewButton.Size = new System.Drawing.Size(75, 23);
            this.mPreviewButton.Text = "Preview";
            this.mPreviewButton.Click += new System.EventHandler(this.mPreviewButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Location = new System.Drawing.Point(255, 8);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(553, 8);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xReportCustomList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.mReportGC);
            this.Controls.Add(this.mButtonPanel);
            this.Name = "xReportCustomList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportCustomList";
            this.Load += new System.EventHandler(this.xReportCustomList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReportGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportGV)).EndInit();
            this.mButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mReportGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReportGV;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mPreviewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
