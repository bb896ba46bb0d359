// Designer part of xInvGroupList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvGroupList
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWarehouse;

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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Location = new System.Drawing.Point(8, 8);
            this.mSaveButton.Size = new System.Drawing.Size(80, 23);
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(94, 8);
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
            this.colInvGroupId.FieldName = "InvGroupId";
            this.colInvGroupId.Caption = "Id";
            this.colInvGroupId.Name = "colInvGroupId";
            this.colInvGroupId.Visible = true;
            this.colInvGroupId.VisibleIndex = 0;
            this.colInvGroupId.Width = 50;
            this.mGridView.Columns.Add(this.colInvGroupId);
            this.colInvGroupId.OptionsColumn.AllowEdit = false;
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Caption = "Name";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            this.colDisplayName.Width = 160;
            this.mGridView.Columns.Add(this.colDisplayName);
            this.colInvGroupCode.FieldName = "InvGroupCode";
            this.colInvGroupCode.Caption = "Code";
            this.colInvGroupCode.Name = "colInvGroupCode";
            this.colInvGroupCode.Visible = true;
            this.colInvGroupCode.VisibleIndex = 2;
            this.colInvGroupCode.Width = 70;
            this.mGridView.Columns.Add(this.colInvGroupCode);
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Caption = "Address";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 3;
            this.colAddress1.Width = 160;
            this.mGridView.Columns.Add(this.colAddress1);
            this.colCity.FieldName = "City";
            this.colCity.Caption = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 4;
            this.colCity.Width = 110;
            this.mGridView.Columns.Add(this.colCity);
            this.colState.FieldName = "State";
            this.colState.Caption = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 5;
            this.colState.Width = 50;
            this.mGridView.Columns.Add(this.colState);
            this.colZip.FieldName = "Zip";
            this.colZip.Caption = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 6;
            this.colZip.Width = 70;
            this.mGridView.Columns.Add(this.colZip);
            this.colPhone.FieldName = "Phone";
            this.colPhone.Caption = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 7;
            this.colPhone.Width = 100;
            this.mGridView.Columns.Add(this.colPhone);
            this.colIsWarehouse.FieldName = "IsWarehouse";
            this.colIsWarehouse.Caption = "Warehouse";
            this.colIsWarehouse.Name = "colIsWarehouse";
            this.colIsWarehouse.Visible = true;
            this.colIsWarehouse.VisibleIndex = 8;
            this.colIsWarehouse.Width = 70;
            this.mGridView.Columns.Add(this.colIsWarehouse);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Name = "xInvGroupList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stores";
            this.Load += new System.EventHandler(this.xInvGroupList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
