// Designer part of xInvKitEdit: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvKitEdit
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;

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
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Text = "Add Row";
            this.mAddButton.Location = new System.Drawing.Point(8, 8);
            this.mAddButton.Size = new System.Drawing.Size(90, 23);
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            this.mButtonPanel.Controls.Add(this.mAddButton);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete Row";
            this.mDeleteButton.Location = new System.Drawing.Point(104, 8);
            this.mDeleteButton.Size = new System.Drawing.Size(90, 23);
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            this.mButtonPanel.Controls.Add(this.mDeleteButton);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Location = new System.Drawing.Point(200, 8);
            this.mSaveButton.Size = new System.Drawing.Size(80, 23);
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(286, 8);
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
            this.mGridView.OptionsBehavior.Editable = true;
            this.colId.FieldName = "Id";
            this.colId.Caption = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 60;
            this.mGridView.Columns.Add(this.colId);
            this.colId.OptionsColumn.AllowEdit = false;
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Caption = "Item #";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 1;
            this.colItemNum.Width = 80;
            this.mGridView.Columns.Add(this.colItemNum);
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 80;
            this.mGridView.Columns.Add(this.colQuantity);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Name = "xInvKitEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kit Items";
            this.Load += new System.EventHandler(this.xInvKitEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
