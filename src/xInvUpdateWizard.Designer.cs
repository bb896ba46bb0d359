// Designer part of xInvUpdateWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvUpdateWizard
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mUpdateButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.ComboBoxEdit mSkuColCBE;
        private DevExpress.XtraEditors.ComboBoxEdit mPriceColCBE;
        private DevExpress.XtraEditors.ComboBoxEdit mCostColCBE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCol01;
        private DevExpress.XtraGrid.Columns.GridColumn colCol02;
        private DevExpress.XtraGrid.Columns.GridColumn colCol03;
        private DevExpress.XtraGrid.Columns.GridColumn colCol04;
        private DevExpress.XtraGrid.Columns.GridColumn colCol05;
        private DevExpress.XtraGrid.Columns.GridColumn colCol06;
        private DevExpress.XtraGrid.Columns.GridColumn colCol07;
        private DevExpress.XtraGrid.Columns.GridColumn colCol08;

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
            this.mUpdateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSkuColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mPriceColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mCostColCBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mUpdateButton, "mUpdateButton", "Update Items", 8, 110, this.mUpdateButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 124, 80, this.mCloseButton_Click);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSkuColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSkuColCBE.Text = "Sku column:";
            lbl_mSkuColCBE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSkuColCBE);
            this.mSkuColCBE.Name = "mSkuColCBE";
            this.mSkuColCBE.Location = new System.Drawing.Point(84, 8);
            this.mSkuColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mSkuColCBE);
            DevExpress.XtraEditors.LabelControl lbl_mPriceColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mPriceColCBE.Text = "Price column:";
            lbl_mPriceColCBE.Location = new System.Drawing.Point(174, 11);
            this.mTopPanel.Controls.Add(lbl_mPriceColCBE);
            this.mPriceColCBE.Name = "mPriceColCBE";
            this.mPriceColCBE.Location = new System.Drawing.Point(262, 8);
            this.mPriceColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mPriceColCBE);
            DevExpress.XtraEditors.LabelControl lbl_mCostColCBE = new DevExpress.XtraEditors.LabelControl();
            lbl_mCostColCBE.Text = "Cost column:";
            lbl_mCostColCBE.Location = new System.Drawing.Point(352, 11);
            this.mTopPanel.Controls.Add(lbl_mCostColCBE);
            this.mCostColCBE.Name = "mCostColCBE";
            this.mCostColCBE.Location = new System.Drawing.Point(434, 8);
            this.mCostColCBE.Size = new System.Drawing.Size(80, 20);
            this.mTopPanel.Controls.Add(this.mCostColCBE);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, false);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol01, "Col01", "Column 1", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol02, "Col02", "Column 2", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol03, "Col03", "Column 3", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol04, "Col04", "Column 4", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol05, "Col05", "Column 5", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol06, "Col06", "Column 6", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol07, "Col07", "Column 7", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCol08, "Col08", "Column 8", 80);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 900, 500, "xInvUpdateWizard", "Inventory Update");
            this.Load += new System.EventHandler(this.xInvUpdateWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
