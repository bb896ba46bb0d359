// Designer part of xInvChangeHistory: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvChangeHistory
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNewValue;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;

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
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Caption = "Field";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 1;
            this.colFieldName.Width = 140;
            this.mGridView.Columns.Add(this.colFieldName);
            this.colOldValue.FieldName = "OldValue";
            this.colOldValue.Caption = "Old Value";
            this.colOldValue.Name = "colOldValue";
            this.colOldValue.Visible = true;
            this.colOldValue.VisibleIndex = 2;
            this.colOldValue.Width = 150;
            this.mGridView.Columns.Add(this.colOldValue);
            this.colNewValue.FieldName = "NewValue";
            this.colNewValue.Caption = "New Value";
            this.colNewValue.Name = "colNewValue";
            this.colNewValue.Visible = true;
            this.colNewValue.VisibleIndex = 3;
            this.colNewValue.Width = 150;
            this.mGridView.Columns.Add(this.colNewValue);
            this.colEmployeeId.FieldName = "EmployeeId";
            this.colEmployeeId.Caption = "Employee";
            this.colEmployeeId.Name = "colEmployeeId";
            this.colEmployeeId.Visible = true;
            this.colEmployeeId.VisibleIndex = 4;
            this.colEmployeeId.Width = 70;
            this.mGridView.Columns.Add(this.colEmployeeId);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Name = "xInvChangeHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Change History";
            this.Load += new System.EventHandler(this.xInvChangeHistory_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
