namespace WindowsApplication2
{
    partial class xDiscountLevels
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
            this.mDiscountLevelBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDiscountLevelGC = new DevExpress.XtraGrid.GridControl();
            this.mDiscountLevelGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mDiscountLevelGC
            // 
            this.mDiscountLevelGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mDiscountLevelGC.DataSource = this.mDiscountLevelBS;
            this.mDiscountLevelGC.Location = new System.Drawing.Point(12, 12);
            this.mDiscountLevelGC.MainView = this.mDiscountLevelGV;
            this.mDiscountLevelGC.Name = "mDiscountLevelGC";
            this.mDiscountLevelGC.Size = new System.Drawing.Size(410, 396);
            this.mDiscountLevelGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mDiscountLevelGV});
            // 
            // mDiscountLevelGV
            // 
            this.mDiscountLevelGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDescription,
                this.colDiscountPerc});
            this.mDiscountLevelGV.GridControl = this.mDiscountLevelGC;
            this.mDiscountLevelGV.Name = "mDiscountLevelGV";
            this.mDiscountLevelGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Discount Level";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colDiscountPerc
            // 
            this.colDiscountPerc.Caption = "Discount %";
            this.colDiscountPerc.FieldName = "DiscountPerc";
            this.colDiscountPerc.Name = "colDiscountPerc";
            this.colDiscountPerc.Visible = true;
            this.colDiscountPerc.VisibleIndex = 1;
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
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(440, 44);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(440, 76);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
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
            // xDiscountLevels
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.mDiscountLevelGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xDiscountLevels";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Discount Levels";
            this.Load += new System.EventHandler(this.xDiscountLevels_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mDiscountLevelBS;
        private DevExpress.XtraGrid.GridControl mDiscountLevelGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDiscountLevelGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPerc;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
