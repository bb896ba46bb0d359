// Designer part of xInvPiTemplateList: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvPiTemplateList
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colColNumBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colColNumQty;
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
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColNumBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColNumQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Location = new System.Drawing.Point(8, 8);
            this.mNewButton.Size = new System.Drawing.Size(80, 23);
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            this.mButtonPanel.Controls.Add(this.mNewButton);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit";
            this.mEditButton.Location = new System.Drawing.Point(94, 8);
            this.mEditButton.Size = new System.Drawing.Size(80, 23);
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            this.mButtonPanel.Controls.Add(this.mEditButton);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Location = new System.Drawing.Point(180, 8);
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
            this.colName.FieldName = "Name";
            this.colName.Caption = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 200;
            this.mGridView.Columns.Add(this.colName);
            this.colColNumBarcode.FieldName = "ColNumBarcode";
            this.colColNumBarcode.Caption = "Barcode Col";
            this.colColNumBarcode.Name = "colColNumBarcode";
            this.colColNumBarcode.Visible = true;
            this.colColNumBarcode.VisibleIndex = 1;
            this.colColNumBarcode.Width = 80;
            this.mGridView.Columns.Add(this.colColNumBarcode);
            this.colColNumQty.FieldName = "ColNumQty";
            this.colColNumQty.Caption = "Qty Col";
            this.colColNumQty.Name = "colColNumQty";
            this.colColNumQty.Visible = true;
            this.colColNumQty.VisibleIndex = 2;
            this.colColNumQty.Width = 70;
            this.mGridView.Columns.Add(this.colColNumQty);
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Caption = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 3;
            this.colInactive.Width = 60;
            this.mGridView.Columns.Add(this.colInactive);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Name = "xInvPiTemplateList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Count Import Templates";
            this.Load += new System.EventHandler(this.xInvPiTemplateList_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
