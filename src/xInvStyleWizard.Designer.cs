// Designer part of xInvStyleWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvStyleWizard
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mBuildButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mSizesTE;
        private DevExpress.XtraEditors.TextEdit mAttributesTE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;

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
            this.mBuildButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSizesTE = new DevExpress.XtraEditors.TextEdit();
            this.mAttributesTE = new DevExpress.XtraEditors.TextEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mBuildButton, "mBuildButton", "Build Variants", 8, 110, this.mBuildButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 124, 80, this.mSaveButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 210, 80, this.mCancelButton_Click);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSizesTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSizesTE.Text = "Sizes (comma separated):";
            lbl_mSizesTE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSizesTE);
            this.mSizesTE.Name = "mSizesTE";
            this.mSizesTE.Location = new System.Drawing.Point(162, 8);
            this.mSizesTE.Size = new System.Drawing.Size(200, 20);
            this.mTopPanel.Controls.Add(this.mSizesTE);
            DevExpress.XtraEditors.LabelControl lbl_mAttributesTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mAttributesTE.Text = "Attributes:";
            lbl_mAttributesTE.Location = new System.Drawing.Point(372, 11);
            this.mTopPanel.Controls.Add(lbl_mAttributesTE);
            this.mAttributesTE.Name = "mAttributesTE";
            this.mAttributesTE.Location = new System.Drawing.Point(448, 8);
            this.mAttributesTE.Size = new System.Drawing.Size(200, 20);
            this.mTopPanel.Controls.Add(this.mAttributesTE);
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSku, "Sku", "Sku", 120);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colDescription, "Description", "Description", 200);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colSize, "Size", "Size", 80);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colAttribute, "Attribute", "Attribute", 100);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colPrice, "Price", "Price", 70);
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colCost, "Cost", "Cost", 70);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 860, 480, "xInvStyleWizard", "Style Wizard");
            this.Load += new System.EventHandler(this.xInvStyleWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
