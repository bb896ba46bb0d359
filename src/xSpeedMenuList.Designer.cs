namespace WindowsApplication2
{
    partial class xSpeedMenuList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mSpeedMenuBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSpeedMenuGC = new DevExpress.XtraGrid.GridControl();
            this.mSpeedMenuGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mSpeedMenuGC
            // 
            this.mSpeedMenuGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mSpeedMenuGC.DataSource = this.mSpeedMenuBS;
            this.mSpeedMenuGC.Location = new System.Drawing.Point(12, 12);
            this.mSpeedMenuGC.MainView = this.mSpeedMenuGV;
            this.mSpeedMenuGC.Name = "mSpeedMenuGC";
            this.mSpeedMenuGC.Size = new System.Drawing.Size(410, 396);
            this.mSpeedMenuGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mSpeedMenuGV});
            // 
            // mSpeedMenuGV
            // 
            this.mSpeedMenuGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDisplayName,
                this.colModifyDate});
            this.mSpeedMenuGV.GridControl = this.mSpeedMenuGC;
            this.mSpeedMenuGV.Name = "mSpeedMenuGV";
            this.mSpeedMenuGV.OptionsView.ShowGroupPanel = false;
            this.mSpeedMenuGV.OptionsBehavior.Editable = false;
            this.mSpeedMenuGV.DoubleClick += new System.EventHandler(this.mEditButton_Click);
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Speed Menu";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colModifyDate
            // 
            this.colModifyDate.Caption = "Modified";
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            this.colModifyDate.Visible = true;
            this.colModifyDate.VisibleIndex = 1;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(440, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(440, 44);
            this.mEditButton.Size = new System.Drawing.Size(100, 26);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(440, 76);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(440, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xSpeedMenuList
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.mSpeedMenuGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xSpeedMenuList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Speed Menus";
            this.Load += new System.EventHandler(this.xSpeedMenuList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mSpeedMenuBS;
        private DevExpress.XtraGrid.GridControl mSpeedMenuGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSpeedMenuGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
