namespace WindowsApplication2
{
    public partial class xReportPivot_UC
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl mReports_LBC;
        private DevExpress.XtraEditors.DateEdit mStart_DE;
        private DevExpress.XtraEditors.DateEdit mEnd_DE;
        private DevExpress.XtraEditors.SimpleButton mLoadButton;
        private System.Windows.Forms.FlowLayoutPanel mButtons_FLP;
        private DevExpress.XtraTab.XtraTabControl mTabs;
        private System.Windows.Forms.Timer mTimer;
        private DevExpress.XtraEditors.SimpleButton mFieldListButton;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraEditors.SimpleButton mSaveLayoutButton;
        private DevExpress.XtraEditors.SimpleButton mLoadLayoutButton;
        private DevExpress.XtraEditors.SimpleButton mClearLayoutButton;
        private DevExpress.XtraEditors.SimpleButton mDefaultLayoutButton;
        private DevExpress.XtraEditors.SimpleButton mTotalsButton;
        private DevExpress.XtraEditors.SimpleButton mPrintPreviewButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mExcelButton;
        private DevExpress.XtraEditors.SimpleButton mPdfButton;
        private DevExpress.XtraEditors.SimpleButton mExportButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mReports_LBC = new DevExpress.XtraEditors.ListBoxControl();
            this.mStart_DE = new DevExpress.XtraEditors.DateEdit();
            this.mEnd_DE = new DevExpress.XtraEditors.DateEdit();
            this.mLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.mButtons_FLP = new System.Windows.Forms.FlowLayoutPanel();
            this.mTabs = new DevExpress.XtraTab.XtraTabControl();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.mFieldListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLoadLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mClearLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDefaultLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTotalsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExcelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPdfButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelLeft.SuspendLayout();
            this.mButtons_FLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Reports";
            // 
            // mReports_LBC
            // 
            this.mReports_LBC.Location = new System.Drawing.Point(8, 26);
            this.mReports_LBC.Name = "mReports_LBC";
            this.mReports_LBC.Size = new System.Drawing.Size(184, 200);
            this.mReports_LBC.TabIndex = 0;
            this.mReports_LBC.DoubleClick += new System.EventHandler(this.mReports_LBC_DoubleClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 236);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "From";
            // 
            // mStart_DE
            // 
            this.mStart_DE.Location = new System.Drawing.Point(8, 254);
            this.mStart_DE.Name = "mStart_DE";
            this.mStart_DE.Size = new System.Drawing.Size(184, 20);
            this.mStart_DE.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 280);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "To";
            // 
            // mEnd_DE
            // 
            this.mEnd_DE.Location = new System.Drawing.Point(8, 298);
            this.mEnd_DE.Name = "mEnd_DE";
            this.mEnd_DE.Size = new System.Drawing.Size(184, 20);
            this.mEnd_DE.TabIndex = 2;
            // 
            // mLoadButton
            // 
            this.mLoadButton.Location = new System.Drawing.Point(8, 328);
            this.mLoadButton.Name = "mLoadButton";
            this.mLoadButton.Size = new System.Drawing.Size(184, 28);
            this.mLoadButton.TabIndex = 3;
            this.mLoadButton.Text = "Load";
            this.mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelControl1);
            this.panelLeft.Controls.Add(this.mReports_LBC);
            this.panelLeft.Controls.Add(this.labelControl2);
            this.panelLeft.Controls.Add(this.mStart_DE);
            this.panelLeft.Controls.Add(this.labelControl3);
            this.panelLeft.Controls.Add(this.mEnd_DE);
            this.panelLeft.Controls.Add(this.mLoadButton);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(200, 600);
            this.panelLeft.TabIndex = 0;
            // 
            // mFieldListButton
            // 
            this.mFieldListButton.Name = "mFieldListButton";
            this.mFieldListButton.Size = new System.Drawing.Size(90, 23);
            this.mFieldListButton.TabIndex = 0;
            this.mFieldListButton.Text = "Field List";
            this.mFieldListButton.Click += new System.EventHandler(this.mFieldListButton_Click);
            // 
            // mFilterButton
            // 
            this.mFilterButton.Name = "mFilterButton";
            this.mFilterButton.Size = new System.Drawing.Size(90, 23);
            this.mFilterButton.TabIndex = 1;
            this.mFilterButton.Text = "Filter";
            this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
            // 
            // mSaveLayoutButton
            // 
            this.mSaveLayoutButton.Name = "mSaveLayoutButton";
            this.mSaveLayoutButton.Size = new System.Drawing.Size(90, 23);
            this.mSaveLayoutButton.TabIndex = 2;
            this.mSaveLayoutButton.Text = "Save Layout";
            this.mSaveLayoutButton.Click += new System.EventHandler(this.mSaveLayoutButton_Click);
            // 
            // mLoadLayoutButton
            // 
            this.mLoadLayoutButton.Name = "mLoadLayoutButton";
            this.mLoadLayoutButton.Size = new System.Drawing.Size(90, 23);
            this.mLoadLayoutButton.TabIndex = 3;
            this.mLoadLayoutButton.Text = "Load Layout";
            this.mLoadLayoutButton.Click += new System.EventHandler(this.mLoadLayoutButton_Click);
            // 
            // mClearLayoutButton
            // 
            this.mClearLayoutButton.Name = "mClearLayoutButton";
            this.mClearLayoutButton.Size = new System.Drawing.Size(90, 23);
            this.mClearLayoutButton.TabIndex = 4;
            this.mClearLayoutButton.Text = "Clear Layout";
            this.mClearLayoutButton.Click += new System.EventHandler(this.mClearLayoutButton_Click);
            // 
            // mDefaultLayoutButton
            // 
            this.mDefaultLayoutButton.Name = "mDefaultLayoutButton";
            this.mDefaultLayoutButton.Size = new System.Drawing.Size(90, 23);
            this.mDefaultLayoutButton.TabIndex = 5;
            this.mDefaultLayoutButton.Text = "Default Layout";
            this.mDefaultLayoutButton.Click += new System.EventHandler(this.mDefaultLayoutButton_Click);
            // 
            // mTotalsButton
            // 
            this.mTotalsButton.Name = "mTotalsButton";
            this.mTotalsButton.Size = new System.Drawing.Size(90, 23);
            this.mTotalsButton.TabIndex = 6;
            this.mTotalsButton.Text = "Totals Location";
            this.mTotalsButton.Click += new System.EventHandler(this.mTotalsButton_Click);
            // 
            // mPrintPreviewButton
            // 
            this.mPrintPreviewButton.Name = "mPrintPreviewButton";
            this.mPrintPreviewButton.Size = new System.Drawing.Size(90, 23);
            this.mPrintPreviewButton.TabIndex = 7;
            this.mPrintPreviewButton.Text = "Print Preview";
            this.mPrintPreviewButton.Click += new System.EventHandler(this.mPrintPreviewButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(90, 23);
            this.mPrintButton.TabIndex = 8;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mExcelButton
            // 
            this.mExcelButton.Name = "mExcelButton";
            this.mExcelButton.Size = new System.Drawing.Size(90, 23);
            this.mExcelButton.TabIndex = 9;
            this.mExcelButton.Text = "Excel";
            this.mExcelButton.Click += new System.EventHandler(this.mExcelButton_Click);
            // 
            // mPdfButton
            // 
            this.mPdfButton.Name = "mPdfButton";
            this.mPdfButton.Size = new System.Drawing.Size(90, 23);
            this.mPdfButton.TabIndex = 10;
            this.mPdfButton.Text = "PDF";
            this.mPdfButton.Click += new System.EventHandler(this.mPdfButton_Click);
            // 
            // mExportButton
            // 
            this.mExportButton.Name = "mExportButton";
            this.mExportButton.Size = new System.Drawing.Size(90, 23);
            this.mExportButton.TabIndex = 11;
            this.mExportButton.Text = "Export...";
            this.mExportButton.Click += new System.EventHandler(this.mExportButton_Click);
            // 
            // mButtons_FLP
            // 
            this.mButtons_FLP.Controls.Add(this.mFieldListButton);
            this.mButtons_FLP.Controls.Add(this.mFilterButton);
            this.mButtons_FLP.Controls.Add(this.mSaveLayoutButton);
            this.mButtons_FLP.Controls.Add(this.mLoadLayoutButton);
            this.mButtons_FLP.Controls.Add(this.mClearLayoutButton);
            this.mButtons_FLP.Controls.Add(this.mDefaultLayoutButton);
            this.mButtons_FLP.Controls.Add(this.mTotalsButton);
            this.mButtons_FLP.Controls.Add(this.mPrintPreviewButton);
            this.mButtons_FLP.Controls.Add(this.mPrintButton);
            this.mButtons_FLP.Controls.Add(this.mExcelButton);
            this.mButtons_FLP.Controls.Add(this.mPdfButton);
            this.mButtons_FLP.Controls.Add(this.mExportButton);
            this.mButtons_FLP.Dock = System.Windows.Forms.DockStyle.Top;
            this.mButtons_FLP.Name = "mButtons_FLP";
            this.mButtons_FLP.Size = new System.Drawing.Size(800, 32);
            this.mButtons_FLP.TabIndex = 1;
            // 
            // mTabs
            // 
            this.mTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTabs.Name = "mTabs";
            this.mTabs.TabIndex = 2;
            // 
            // mTimer
            // 
            this.mTimer.Interval = 500;
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // xReportPivot_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTabs);
            this.Controls.Add(this.mButtons_FLP);
            this.Controls.Add(this.panelLeft);
            this.Name = "xReportPivot_UC";
            this.Size = new System.Drawing.Size(1000, 600);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.mButtons_FLP.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
