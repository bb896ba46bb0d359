namespace WindowsApplication2
{
    partial class xTimeClockEditForm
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
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTimeClockGC = new DevExpress.XtraGrid.GridControl();
            this.mTimeClockGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.labelEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lookupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // mTimeClockGC
            // 
            this.mTimeClockGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mTimeClockGC.DataSource = this.mTimeClockBS;
            this.mTimeClockGC.Location = new System.Drawing.Point(12, 12);
            this.mTimeClockGC.MainView = this.mTimeClockGV;
            this.mTimeClockGC.Name = "mTimeClockGC";
            this.mTimeClockGC.Size = new System.Drawing.Size(650, 476);
            this.mTimeClockGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mTimeClockGV});
            // 
            // mTimeClockGV
            // 
            this.mTimeClockGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colUserName,
                this.colLocationId,
                this.colCheckIn,
                this.colCheckOut,
                this.colPayRate});
            this.mTimeClockGV.GridControl = this.mTimeClockGC;
            this.mTimeClockGV.Name = "mTimeClockGV";
            this.mTimeClockGV.OptionsView.ShowGroupPanel = false;
            this.mTimeClockGV.OptionsBehavior.Editable = false;
            this.mTimeClockGV.DoubleClick += new System.EventHandler(this.mEditButton_Click);
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Employee";
            this.colUserName.FieldName = "Employee.UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colLocationId
            // 
            this.colLocationId.Caption = "Station";
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.OptionsColumn.AllowEdit = false;
            this.colLocationId.Visible = true;
            this.colLocationId.VisibleIndex = 1;
            // 
            // colCheckIn
            // 
            this.colCheckIn.Caption = "Check In";
            this.colCheckIn.FieldName = "CheckIn";
            this.colCheckIn.Name = "colCheckIn";
            this.colCheckIn.OptionsColumn.AllowEdit = false;
            this.colCheckIn.Visible = true;
            this.colCheckIn.VisibleIndex = 2;
            // 
            // colCheckOut
            // 
            this.colCheckOut.Caption = "Check Out";
            this.colCheckOut.FieldName = "CheckOut";
            this.colCheckOut.Name = "colCheckOut";
            this.colCheckOut.OptionsColumn.AllowEdit = false;
            this.colCheckOut.Visible = true;
            this.colCheckOut.VisibleIndex = 3;
            // 
            // colPayRate
            // 
            this.colPayRate.Caption = "Pay Rate";
            this.colPayRate.FieldName = "PayRate";
            this.colPayRate.Name = "colPayRate";
            this.colPayRate.OptionsColumn.AllowEdit = false;
            this.colPayRate.Visible = true;
            this.colPayRate.VisibleIndex = 4;
            // 
            // mAddButton
            // 
            this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddButton.Location = new System.Drawing.Point(680, 12);
            this.mAddButton.Size = new System.Drawing.Size(100, 26);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Location = new System.Drawing.Point(680, 44);
            this.mEditButton.Size = new System.Drawing.Size(100, 26);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeleteButton.Location = new System.Drawing.Point(680, 76);
            this.mDeleteButton.Size = new System.Drawing.Size(100, 26);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mFilterButton
            // 
            this.mFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mFilterButton.Location = new System.Drawing.Point(680, 108);
            this.mFilterButton.Size = new System.Drawing.Size(100, 26);
            this.mFilterButton.Name = "mFilterButton";
            this.mFilterButton.Text = "Date Range";
            this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(680, 140);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateRange.Location = new System.Drawing.Point(680, 172);
            this.labelDateRange.Size = new System.Drawing.Size(110, 40);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Text = "";
            // 
            // labelEmployee
            // 
            this.labelEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEmployee.Location = new System.Drawing.Point(680, 220);
            this.labelEmployee.Size = new System.Drawing.Size(110, 18);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Text = "Employee";
            // 
            // lookupEmployee
            // 
            this.lookupEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupEmployee.Location = new System.Drawing.Point(680, 240);
            this.lookupEmployee.Size = new System.Drawing.Size(110, 20);
            this.lookupEmployee.Name = "lookupEmployee";
            this.lookupEmployee.EditValueChanged += new System.EventHandler(this.lookupEmployee_EditValueChanged);
            // 
            // xTimeClockEditForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.mTimeClockGC);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mFilterButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.lookupEmployee);
            this.Name = "xTimeClockEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time Clock";
            this.Load += new System.EventHandler(this.xTimeClockEditForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mTimeClockBS;
        private DevExpress.XtraGrid.GridControl mTimeClockGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTimeClockGV;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn colPayRate;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mFilterButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private DevExpress.XtraEditors.LabelControl labelEmployee;
        private DevExpress.XtraEditors.LookUpEdit lookupEmployee;
    }
}
