// Designer part of xStyleGrid: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xStyleGrid
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraPivotGrid.PivotGridControl mPivotGrid;

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mBS = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(8, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPivotGrid.DataSource = this.mBS;
            this.mPivotGrid.Name = "mPivotGrid";
            this.mPivotGrid.Fields.Add(new DevExpress.XtraPivotGrid.PivotGridField("StoreNum", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Store" });
            this.mPivotGrid.Fields.Add(new DevExpress.XtraPivotGrid.PivotGridField("Attribute", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Attribute" });
            this.mPivotGrid.Fields.Add(new DevExpress.XtraPivotGrid.PivotGridField("Size", DevExpress.XtraPivotGrid.PivotArea.ColumnArea) { Caption = "Size" });
            this.mPivotGrid.Fields.Add(new DevExpress.XtraPivotGrid.PivotGridField("Quantity", DevExpress.XtraPivotGrid.PivotArea.DataArea) { Caption = "Qty" });
            this.Controls.Add(this.mPivotGrid);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "xStyleGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Style Grid";
            this.Load += new System.EventHandler(this.xStyleGrid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
