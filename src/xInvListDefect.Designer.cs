// Designer part of xInvListDefect: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvListDefect
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectiveQty;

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
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefectiveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Location = new System.Drawing.Point(8, 8);
            this.mSelectButton.Size = new System.Drawing.Size(90, 23);
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            this.mButtonPanel.Controls.Add(this.mSelectButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(104, 8);
            this.mCancelButton.Size = new System.Drawing.Size(80, 23);
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.mGridView.OptionsSelection.MultiSelect = true;
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Caption = "Store";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 120;
            this.mGridView.Columns.Add(this.colStoreName);
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Caption = "Item #";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 1;
            this.colItemNum.Width = 70;
            this.mGridView.Columns.Add(this.colItemNum);
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 250;
            this.mGridView.Columns.Add(this.colDescription);
            this.colSize.FieldName = "Size";
            this.colSize.Caption = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 60;
            this.mGridView.Columns.Add(this.colSize);
            this.colDefectiveQty.FieldName = "DefectiveQty";
            this.colDefectiveQty.Caption = "Defective";
            this.colDefectiveQty.Name = "colDefectiveQty";
            this.colDefectiveQty.Visible = true;
            this.colDefectiveQty.VisibleIndex = 4;
            this.colDefectiveQty.Width = 70;
            this.mGridView.Columns.Add(this.colDefectiveQty);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Name = "xInvListDefect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Defective Stock";
            this.Load += new System.EventHandler(this.xInvListDefect_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
