namespace WindowsApplication2
{
    partial class xTaxGroupForm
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
            this.mTaxGroupsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTaxGroupItemsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTaxGroupsGC = new DevExpress.XtraGrid.GridControl();
            this.mTaxGroupsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTaxGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mTaxGroupItemsGC = new DevExpress.XtraGrid.GridControl();
            this.mTaxGroupItemsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddRateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveRateButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mTaxGroupsGC
            // 
            this.mTaxGroupsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mTaxGroupsGC.DataSource = this.mTaxGroupsBS;
            this.mTaxGroupsGC.Location = new System.Drawing.Point(12, 12);
            this.mTaxGroupsGC.MainView = this.mTaxGroupsGV;
            this.mTaxGroupsGC.Name = "mTaxGroupsGC";
            this.mTaxGroupsGC.Size = new System.Drawing.Size(300, 456);
            this.mTaxGroupsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mTaxGroupsGV});
            // 
            // mTaxGroupsGV
            // 
            this.mTaxGroupsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colTaxGroup});
            this.mTaxGroupsGV.GridControl = this.mTaxGroupsGC;
            this.mTaxGroupsGV.Name = "mTaxGroupsGV";
            this.mTaxGroupsGV.OptionsView.ShowGroupPanel = false;
            this.mTaxGroupsGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mTaxGroupsGV_FocusedRowChanged);
            // 
            // colTaxGroup
            // 
            this.colTaxGroup.Caption = "Tax Group";
            this.colTaxGroup.FieldName = "TaxGroup";
            this.colTaxGroup.Name = "colTaxGroup";
            this.colTaxGroup.Visible = true;
            this.colTaxGroup.VisibleIndex = 0;
            // 
            // mTaxGroupItemsGC
            // 
            this.mTaxGroupItemsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxGroupItemsGC.DataSource = this.mTaxGroupItemsBS;
            this.mTaxGroupItemsGC.Location = new System.Drawing.Point(320, 12);
            this.mTaxGroupItemsGC.MainView = this.mTaxGroupItemsGV;
            this.mTaxGroupItemsGC.Name = "mTaxGroupItemsGC";
            this.mTaxGroupItemsGC.Size = new System.Drawing.Size(300, 456);
            this.mTaxGroupItemsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mTaxGroupItemsGV});
            // 
            // mTaxGroupItemsGV
            // 
            this.mTaxGroupItemsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colLabel,
                this.colRate,
                this.colTaxDetailId});
            this.mTaxGroupItemsGV.GridControl = this.mTaxGroupItemsGC;
            this.mTaxGroupItemsGV.Name = "mTaxGroupItemsGV";
            this.mTaxGroupItemsGV.OptionsView.ShowGroupPanel = false;
            // 
            // colLabel
            // 
            this.colLabel.Caption = "Label";
            this.colLabel.FieldName = "Label";
            this.colLabel.Name = "colLabel";
            this.colLabel.Visible = true;
            this.colLabel.VisibleIndex = 0;
            // 
            // colRate
            // 
            this.colRate.Caption = "Rate";
            this.colRate.FieldName = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 1;
            // 
            // colTaxDetailId
            // 
            this.colTaxDetailId.Caption = "Tax Detail";
            this.colTaxDetailId.FieldName = "TaxDetailId";
            this.colTaxDetailId.Name = "colTaxDetailId";
            this.colTaxDetailId.Visible = true;
            this.colTaxDetailId.VisibleIndex = 2;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(640, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New Group";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(640, 44);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete Group";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mAddRateButton
            // 
            this.mAddRateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddRateButton.Location = new System.Drawing.Point(640, 76);
            this.mAddRateButton.Size = new System.Drawing.Size(100, 26);
            this.mAddRateButton.Name = "mAddRateButton";
            this.mAddRateButton.Text = "Add Rate";
            this.mAddRateButton.Click += new System.EventHandler(this.mAddRateButton_Click);
            // 
            // mRemoveRateButton
            // 
            this.mRemoveRateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveRateButton.Location = new System.Drawing.Point(640, 108);
            this.mRemoveRateButton.Size = new System.Drawing.Size(100, 26);
            this.mRemoveRateButton.Name = "mRemoveRateButton";
            this.mRemoveRateButton.Text = "Remove Rate";
            this.mRemoveRateButton.Click += new System.EventHandler(this.mRemoveRateButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(640, 140);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(640, 172);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xTaxGroupForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.mTaxGroupsGC);
            this.Controls.Add(this.mTaxGroupItemsGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mAddRateButton);
            this.Controls.Add(this.mRemoveRateButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xTaxGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tax Groups";
            this.Load += new System.EventHandler(this.xTaxGroupForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mTaxGroupsBS;
        private System.Windows.Forms.BindingSource mTaxGroupItemsBS;
        private DevExpress.XtraGrid.GridControl mTaxGroupsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTaxGroupsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxGroup;
        private DevExpress.XtraGrid.GridControl mTaxGroupItemsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTaxGroupItemsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxDetailId;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mAddRateButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveRateButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
