// Designer part of xInvSNAdd: the program's own form, written from its callers.

namespace WindowsApplication2
{
    public partial class xInvSNAdd
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mBS;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.PanelControl mTopPanel;
        private DevExpress.XtraEditors.TextEdit mSerialTE;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSn;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;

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
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSerialTE = new DevExpress.XtraEditors.TextEdit();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Text = "Add";
            this.mAddButton.Location = new System.Drawing.Point(8, 8);
            this.mAddButton.Size = new System.Drawing.Size(80, 23);
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            this.mButtonPanel.Controls.Add(this.mAddButton);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Location = new System.Drawing.Point(94, 8);
            this.mSaveButton.Size = new System.Drawing.Size(80, 23);
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Location = new System.Drawing.Point(180, 8);
            this.mCancelButton.Size = new System.Drawing.Size(80, 23);
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mTopPanel.Height = 36;
            DevExpress.XtraEditors.LabelControl lbl_mSerialTE = new DevExpress.XtraEditors.LabelControl();
            lbl_mSerialTE.Text = "Serial number:";
            lbl_mSerialTE.Location = new System.Drawing.Point(8, 11);
            this.mTopPanel.Controls.Add(lbl_mSerialTE);
            this.mSerialTE.Name = "mSerialTE";
            this.mSerialTE.Location = new System.Drawing.Point(102, 8);
            this.mSerialTE.Size = new System.Drawing.Size(220, 20);
            this.mTopPanel.Controls.Add(this.mSerialTE);
            this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl.DataSource = this.mBS;
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.Add(this.mGridView);
            this.mGridControl.Name = "mGridControl";
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.mGridView.OptionsView.ShowGroupPanel = false;
            this.mGridView.OptionsBehavior.Editable = false;
            this.colSn.FieldName = "Sn";
            this.colSn.Caption = "Serial Number";
            this.colSn.Name = "colSn";
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            this.colSn.Width = 200;
            this.mGridView.Columns.Add(this.colSn);
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Caption = "Received";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 1;
            this.colReceiveDate.Width = 120;
            this.mGridView.Columns.Add(this.colReceiveDate);
            this.mGridView.DoubleClick += new System.EventHandler(this.mGridView_DoubleClick);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mButtonPanel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Name = "xInvSNAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Serial Number";
            this.Load += new System.EventHandler(this.xInvSNAdd_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
