namespace WindowsApplication2
{
    partial class xServiceItemList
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
            this.mServiceItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceItemGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceItemGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoursEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mServiceItemGC
            // 
            this.mServiceItemGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceItemGC.DataSource = this.mServiceItemBS;
            this.mServiceItemGC.Location = new System.Drawing.Point(12, 12);
            this.mServiceItemGC.MainView = this.mServiceItemGV;
            this.mServiceItemGC.Name = "mServiceItemGC";
            this.mServiceItemGC.Size = new System.Drawing.Size(610, 436);
            this.mServiceItemGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mServiceItemGV});
            // 
            // mServiceItemGV
            // 
            this.mServiceItemGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServiceNum,
                this.colDescription,
                this.colPriceEstimate,
                this.colLaborCost,
                this.colHoursEstimate});
            this.mServiceItemGV.GridControl = this.mServiceItemGC;
            this.mServiceItemGV.Name = "mServiceItemGV";
            this.mServiceItemGV.OptionsView.ShowGroupPanel = false;
            this.mServiceItemGV.OptionsBehavior.Editable = false;
            this.mServiceItemGV.DoubleClick += new System.EventHandler(this.mEditButton_Click);
            // 
            // colServiceNum
            // 
            this.colServiceNum.Caption = "Service Num";
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colPriceEstimate
            // 
            this.colPriceEstimate.Caption = "Price";
            this.colPriceEstimate.FieldName = "PriceEstimate";
            this.colPriceEstimate.Name = "colPriceEstimate";
            this.colPriceEstimate.OptionsColumn.AllowEdit = false;
            this.colPriceEstimate.Visible = true;
            this.colPriceEstimate.VisibleIndex = 2;
            // 
            // colLaborCost
            // 
            this.colLaborCost.Caption = "Labor Cost";
            this.colLaborCost.FieldName = "LaborCost";
            this.colLaborCost.Name = "colLaborCost";
            this.colLaborCost.OptionsColumn.AllowEdit = false;
            this.colLaborCost.Visible = true;
            this.colLaborCost.VisibleIndex = 3;
            // 
            // colHoursEstimate
            // 
            this.colHoursEstimate.Caption = "Hours";
            this.colHoursEstimate.FieldName = "HoursEstimate";
            this.colHoursEstimate.Name = "colHoursEstimate";
            this.colHoursEstimate.OptionsColumn.AllowEdit = false;
            this.colHoursEstimate.Visible = true;
            this.colHoursEstimate.VisibleIndex = 4;
            // 
            // mNewButton
            // 
            this.mNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewButton.Location = new System.Drawing.Point(640, 12);
            this.mNewButton.Size = new System.Drawing.Size(100, 26);
            this.mNewButton.Name = "mNewButton";
            this.mNewButton.Text = "New";
            this.mNewButton.Click += new System.EventHandler(this.mNewButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(640, 44);
            this.mEditButton.Size = new System.Drawing.Size(100, 26);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(640, 76);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(640, 108);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xServiceItemList
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.mServiceItemGC);
            this.Controls.Add(this.mNewButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xServiceItemList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service Items";
            this.Load += new System.EventHandler(this.xServiceItemList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mServiceItemBS;
        private DevExpress.XtraGrid.GridControl mServiceItemGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceItemGV;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceEstimate;
        private DevExpress.XtraGrid.Columns.GridColumn colLaborCost;
        private DevExpress.XtraGrid.Columns.GridColumn colHoursEstimate;
        private DevExpress.XtraEditors.SimpleButton mNewButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
