namespace WindowsApplication2
{
    partial class xPOWizard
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
            this.mBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelVendor = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.checkBelowMin = new DevExpress.XtraEditors.CheckEdit();
            this.mAllocateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCreateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mTopPanel
            // 
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 130;
            this.mTopPanel.Controls.Add(this.labelVendor);
            this.mTopPanel.Controls.Add(this.mVendorLookUp);
            this.mTopPanel.Controls.Add(this.labelStore);
            this.mTopPanel.Controls.Add(this.mInvGroupLB);
            this.mTopPanel.Controls.Add(this.checkBelowMin);
            this.mTopPanel.Controls.Add(this.mAllocateButton);
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(12, 15);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(60, 20);
            this.labelVendor.Text = "Vendor";
            // 
            // mVendorLookUp
            // 
            this.mVendorLookUp.Location = new System.Drawing.Point(80, 12);
            this.mVendorLookUp.Name = "mVendorLookUp";
            this.mVendorLookUp.Size = new System.Drawing.Size(240, 20);
            this.mVendorLookUp.EditValueChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 43);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(60, 20);
            this.labelStore.Text = "Stores";
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Location = new System.Drawing.Point(80, 40);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.mInvGroupLB.Size = new System.Drawing.Size(240, 80);
            this.mInvGroupLB.SelectedIndexChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // checkBelowMin
            // 
            this.checkBelowMin.Location = new System.Drawing.Point(340, 12);
            this.checkBelowMin.Name = "checkBelowMin";
            this.checkBelowMin.Size = new System.Drawing.Size(240, 20);
            this.checkBelowMin.Properties.Caption = "Add the vendor items below minimum";
            // 
            // mAllocateButton
            // 
            this.mAllocateButton.Location = new System.Drawing.Point(340, 40);
            this.mAllocateButton.Name = "mAllocateButton";
            this.mAllocateButton.Size = new System.Drawing.Size(120, 28);
            this.mAllocateButton.Text = "Allocate Items";
            this.mAllocateButton.Click += new System.EventHandler(this.mAllocateButton_Click);
            // 
            // mGridControl
            // 
            Helper_Classes.cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mGridView, this.colInvGroupName, "InvGroupName", "Store");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mGridView, this.colDescription, "Description", "Description");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mGridView, this.colSize, "Size", "Size");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mGridView, this.colAttribute, "Attribute", "Attribute");
            Helper_Classes.cGridFormLayout.AddReadOnlyColumn(this.mGridView, this.colCost, "Cost", "Cost");
            Helper_Classes.cGridFormLayout.AddColumn(this.mGridView, this.colOrdQty, "OrdQty", "Order Qty", 70);
            this.Controls.Add(this.mGridControl);
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCreateButton, "mCreateButton", "Create POs", 8, 90, this.mCreateButton_Click);
            Helper_Classes.cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", 104, 80, this.mCancelButton_Click);
            // 
            // xPOWizard
            // 
            Helper_Classes.cGridFormLayout.FinishForm(this, this.mTopPanel, this.mButtonPanel, 640, 420, "xPOWizard", "Purchase Order Wizard");
            this.Load += new System.EventHandler(this.xPOWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.LabelControl labelVendor;
        private DevExpress.XtraEditors.LookUpEdit mVendorLookUp;
        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.CheckEdit checkBelowMin;
        private DevExpress.XtraEditors.SimpleButton mAllocateButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdQty;
        private DevExpress.XtraEditors.SimpleButton mCreateButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
