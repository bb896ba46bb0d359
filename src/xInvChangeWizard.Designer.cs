// Designer part of xInvChangeWizard: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvChangeWizard
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mApplyButton;
        private DevExpress.XtraEditors.SimpleButton mDoneButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mPercentTE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;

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
            this.mApplyButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mPercentTE = new DevExpress.XtraEditors.TextEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mApplyButton.Name = "mApplyButton";
            this.mApplyButton.Text = "Apply % to Selected";
            this.mApplyButton.Location = new System.Drawing.Point(8, 8);
            this.mApplyButton.Size = new System.Drawing.Size(140, 23);
            this.mApplyButton.Click += new System.EventHandler(this.mApplyButton_Click);
            this.mButtonPanel.Controls.Add(this.mApplyButton);
            this.mDoneButton.Name = "mDoneButton";
            this.mDoneButton.Text = "Done";
            this.mDoneButton.Location = new System.Drawing.Point(154, 8);
            this.mDoneButton.Size = new System.Drawing.Size(80, 23);
            this.mDoneButton.Click += new System.EventHandler(this.mDoneButton_Click);
            this.mButtonPanel.Controls.Add(this.mDoneButton);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mPercentTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mPercentTE.Text = "Price change %:";
            lbl_mPercentTE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mPercentTE);
            this.mPercentTE.Name = "mPercentTE";
            this.mPercentTE.Location = new System.Drawing.Point(108, 8);
            this.mPercentTE.Size = new System.Drawing.Size(60, 20);
            this.mTopPanel.Controls.Add(this.mPercentTE);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = true;
            this.mGridView.OptionsSelection.MultiSelect = true;
            this.colSku.FieldName = "Sku";
            this.colSku.Caption = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 110;
            this.mGridView.Columns.Add(this.colSku);
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 220;
            this.mGridView.Columns.Add(this.colDescription);
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDepartmentCode.FieldName = "DepartmentCode";
            this.colDepartmentCode.Caption = "Department";
            this.colDepartmentCode.Name = "colDepartmentCode";
            this.colDepartmentCode.Visible = true;
            this.colDepartmentCode.VisibleIndex = 2;
            this.colDepartmentCode.Width = 80;
            this.mGridView.Columns.Add(this.colDepartmentCode);
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.Caption = "Category";
            this.colCategoryCode.Name = "colCategoryCode";
            this.colCategoryCode.Visible = true;
            this.colCategoryCode.VisibleIndex = 3;
            this.colCategoryCode.Width = 80;
            this.mGridView.Columns.Add(this.colCategoryCode);
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 4;
            this.colVendorCode.Width = 80;
            this.mGridView.Columns.Add(this.colVendorCode);
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 70;
            this.mGridView.Columns.Add(this.colPrice);
            this.colCost.FieldName = "Cost";
            this.colCost.Caption = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 6;
            this.colCost.Width = 70;
            this.mGridView.Columns.Add(this.colCost);
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Caption = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 7;
            this.colInactive.Width = 60;
            this.mGridView.Columns.Add(this.colInactive);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "xInvChangeWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Change Wizard";
            this.Load += new System.EventHandler(this.xInvChangeWizard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
