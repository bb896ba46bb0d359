// Designer part of xPIStoreList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xPIStoreList
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mReviewButton;
        private DevExpress.XtraEditors.SimpleButton mTemplatesButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colPIStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPIEndDate;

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
            this.mReviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTemplatesButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mReviewButton.Name = "mReviewButton";
            this.mReviewButton.Text = "Review Count";
            this.mReviewButton.Location = new System.Drawing.Point(8, 8);
            this.mReviewButton.Size = new System.Drawing.Size(110, 23);
            this.mReviewButton.Click += new System.EventHandler(this.mReviewButton_Click);
            this.mButtonPanel.Controls.Add(this.mReviewButton);
            this.mTemplatesButton.Name = "mTemplatesButton";
            this.mTemplatesButton.Text = "Import Templates";
            this.mTemplatesButton.Location = new System.Drawing.Point(124, 8);
            this.mTemplatesButton.Size = new System.Drawing.Size(120, 23);
            this.mTemplatesButton.Click += new System.EventHandler(this.mTemplatesButton_Click);
            this.mButtonPanel.Controls.Add(this.mTemplatesButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(250, 8);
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
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Caption = "Store";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 200;
            this.mGridView.Columns.Add(this.colDisplayName);
            this.colPIStartDate.FieldName = "PIStartDate";
            this.colPIStartDate.Caption = "Count Started";
            this.colPIStartDate.Name = "colPIStartDate";
            this.colPIStartDate.Visible = true;
            this.colPIStartDate.VisibleIndex = 1;
            this.colPIStartDate.Width = 120;
            this.mGridView.Columns.Add(this.colPIStartDate);
            this.colPIEndDate.FieldName = "PIEndDate";
            this.colPIEndDate.Caption = "Count Ended";
            this.colPIEndDate.Name = "colPIEndDate";
            this.colPIEndDate.Visible = true;
            this.colPIEndDate.VisibleIndex = 2;
            this.colPIEndDate.Width = 120;
            this.mGridView.Columns.Add(this.colPIEndDate);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Name = "xPIStoreList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Physical Inventory";
            this.Load += new System.EventHandler(this.xPIStoreList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
