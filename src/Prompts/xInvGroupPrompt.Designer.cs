// Designer part of xInvGroupPrompt: the program's own form, written from its callers.

namespace WindowsApplication2.Prompts
{
    public partial class xInvGroupPrompt
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;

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
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Text = "OK";
            this.mOkButton.Location = new System.Drawing.Point(8, 8);
            this.mOkButton.Size = new System.Drawing.Size(80, 23);
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            this.mButtonPanel.Controls.Add(this.mOkButton);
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
            this.mGridView.OptionsBehavior.Editable = false;
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Caption = "Store";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 200;
            this.mGridView.Columns.Add(this.colDisplayName);
            this.colCity.FieldName = "City";
            this.colCity.Caption = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 1;
            this.colCity.Width = 120;
            this.mGridView.Columns.Add(this.colCity);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Name = "xInvGroupPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Store";
            this.Load += new System.EventHandler(this.xInvGroupPrompt_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
