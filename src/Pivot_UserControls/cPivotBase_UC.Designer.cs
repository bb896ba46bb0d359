namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotBase_UC
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource mReportDataBS;
        protected DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        protected DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        protected DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        protected System.Windows.Forms.SaveFileDialog exportDialog;
        protected DevExpress.XtraEditors.LabelControl mLayoutName;
        protected DevExpress.XtraEditors.PanelControl panelTop;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 26);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(800, 474);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            // 
            // exportDialog
            // 
            this.exportDialog.Title = "Export";
            // 
            // mLayoutName
            // 
            this.mLayoutName.Location = new System.Drawing.Point(6, 6);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(300, 13);
            this.mLayoutName.TabIndex = 1;
            this.mLayoutName.Text = "Untitled";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.mLayoutName);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 26);
            this.panelTop.TabIndex = 2;
            // 
            // cPivotBase_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "cPivotBase_UC";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
