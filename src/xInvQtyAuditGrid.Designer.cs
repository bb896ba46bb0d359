// Designer part of xInvQtyAuditGrid: the program's own form, written from its callers.

namespace WindowsApplication2.xInvQtyAudit
{
    public partial class xInvQtyAuditGrid
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyOld;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDelta;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyNew;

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
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDelta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(8, 8);
            this.mCloseButton.Size = new System.Drawing.Size(80, 23);
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            this.colTimeStamp.Width = 130;
            this.mGridView.Columns.Add(this.colTimeStamp);
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Caption = "Location";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 1;
            this.colLocationId.Width = 80;
            this.mGridView.Columns.Add(this.colLocationId);
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Caption = "Item #";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 2;
            this.colItemNum.Width = 70;
            this.mGridView.Columns.Add(this.colItemNum);
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Caption = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 3;
            this.colDepartment.Width = 100;
            this.mGridView.Columns.Add(this.colDepartment);
            this.colCategory.FieldName = "Category";
            this.colCategory.Caption = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 4;
            this.colCategory.Width = 100;
            this.mGridView.Columns.Add(this.colCategory);
            this.colVendorCode.FieldName = "VendorCode";
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 5;
            this.colVendorCode.Width = 80;
            this.mGridView.Columns.Add(this.colVendorCode);
            this.colSource.FieldName = "Source";
            this.colSource.Caption = "Source";
            this.colSource.Name = "colSource";
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 6;
            this.colSource.Width = 110;
            this.mGridView.Columns.Add(this.colSource);
            this.colQtyOld.FieldName = "QtyOld";
            this.colQtyOld.Caption = "Old Qty";
            this.colQtyOld.Name = "colQtyOld";
            this.colQtyOld.Visible = true;
            this.colQtyOld.VisibleIndex = 7;
            this.colQtyOld.Width = 70;
            this.mGridView.Columns.Add(this.colQtyOld);
            this.colQtyDelta.FieldName = "QtyDelta";
            this.colQtyDelta.Caption = "Change";
            this.colQtyDelta.Name = "colQtyDelta";
            this.colQtyDelta.Visible = true;
            this.colQtyDelta.VisibleIndex = 8;
            this.colQtyDelta.Width = 70;
            this.mGridView.Columns.Add(this.colQtyDelta);
            this.colQtyNew.FieldName = "QtyNew";
            this.colQtyNew.Caption = "New Qty";
            this.colQtyNew.Name = "colQtyNew";
            this.colQtyNew.Visible = true;
            this.colQtyNew.VisibleIndex = 9;
            this.colQtyNew.Width = 70;
            this.mGridView.Columns.Add(this.colQtyNew);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Name = "xInvQtyAuditGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quantity Audit";
            this.Load += new System.EventHandler(this.xInvQtyAuditGrid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
