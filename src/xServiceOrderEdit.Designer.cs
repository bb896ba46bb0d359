namespace WindowsApplication2
{
    partial class xServiceOrderEdit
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
            this.mServiceDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceWorkBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceWorkGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceWorkGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoursEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddWorkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveWorkButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelServiceNum = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.labelDates = new DevExpress.XtraEditors.LabelControl();
            this.labelTotal = new DevExpress.XtraEditors.LabelControl();
            this.checkIsComplete = new DevExpress.XtraEditors.CheckEdit();
            this.lookupServiceItem = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            Helper_Classes.cEditFormLayout.SetGrid(this.mServiceDetailGC, this.mServiceDetailGV, this.mServiceDetailBS, "mServiceDetailGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 110, 610, 190);
            // 
            // mServiceDetailGV
            // 
            this.mServiceDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colBarcode,
                this.colDescription,
                this.colQuantity,
                this.colPrice,
                this.colExtPrice});
            this.mServiceDetailGV.GridControl = this.mServiceDetailGC;
            this.mServiceDetailGV.Name = "mServiceDetailGV";
            this.mServiceDetailGV.OptionsView.ShowGroupPanel = false;
            this.mServiceDetailGV.OptionsBehavior.Editable = false;
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colBarcode, "colBarcode", "Barcode", "Barcode", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colDescription, "colDescription", "Description", "Description", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colQuantity, "colQuantity", "Quantity", "Qty", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colPrice, "colPrice", "Price", "Price", 3);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colExtPrice, "colExtPrice", "ExtPrice", "Ext Price", 4);
            Helper_Classes.cEditFormLayout.SetGrid(this.mServiceWorkGC, this.mServiceWorkGV, this.mServiceWorkBS, "mServiceWorkGC", ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))), 12, 308, 610, 200);
            // 
            // mServiceWorkGV
            // 
            this.mServiceWorkGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colServiceNum,
                this.colServiceDescription,
                this.colPriceEstimate,
                this.colHoursEstimate});
            this.mServiceWorkGV.GridControl = this.mServiceWorkGC;
            this.mServiceWorkGV.Name = "mServiceWorkGV";
            this.mServiceWorkGV.OptionsView.ShowGroupPanel = false;
            this.mServiceWorkGV.OptionsBehavior.Editable = false;
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceNum, "colServiceNum", "ServiceItem.ServiceNum", "Service", 0);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colServiceDescription, "colServiceDescription", "ServiceItem.Description", "Work", 1);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colPriceEstimate, "colPriceEstimate", "ServiceItem.PriceEstimate", "Price", 2);
            Helper_Classes.cEditFormLayout.SetReadOnlyColumn(this.colHoursEstimate, "colHoursEstimate", "ServiceItem.HoursEstimate", "Hours", 3);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(640, 12);
            this.mSaveButton.Size = new System.Drawing.Size(100, 26);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(640, 44);
            this.mCloseButton.Size = new System.Drawing.Size(100, 26);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mAddWorkButton
            // 
            this.mAddWorkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddWorkButton.Location = new System.Drawing.Point(640, 76);
            this.mAddWorkButton.Size = new System.Drawing.Size(100, 26);
            this.mAddWorkButton.Name = "mAddWorkButton";
            this.mAddWorkButton.Text = "Add Work";
            this.mAddWorkButton.Click += new System.EventHandler(this.mAddWorkButton_Click);
            // 
            // mRemoveWorkButton
            // 
            this.mRemoveWorkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveWorkButton.Location = new System.Drawing.Point(640, 108);
            this.mRemoveWorkButton.Size = new System.Drawing.Size(100, 26);
            this.mRemoveWorkButton.Name = "mRemoveWorkButton";
            this.mRemoveWorkButton.Text = "Remove Work";
            this.mRemoveWorkButton.Click += new System.EventHandler(this.mRemoveWorkButton_Click);
            // 
            // labelServiceNum
            // 
            this.labelServiceNum.Location = new System.Drawing.Point(12, 12);
            this.labelServiceNum.Size = new System.Drawing.Size(300, 18);
            this.labelServiceNum.Name = "labelServiceNum";
            this.labelServiceNum.Text = "Service Order";
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(12, 36);
            this.labelCustomer.Size = new System.Drawing.Size(300, 18);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Text = "Customer";
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 60);
            this.labelStore.Size = new System.Drawing.Size(300, 18);
            this.labelStore.Name = "labelStore";
            this.labelStore.Text = "Store";
            // 
            // labelDates
            // 
            this.labelDates.Location = new System.Drawing.Point(320, 12);
            this.labelDates.Size = new System.Drawing.Size(300, 18);
            this.labelDates.Name = "labelDates";
            this.labelDates.Text = "Started";
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(320, 36);
            this.labelTotal.Size = new System.Drawing.Size(300, 18);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Text = "Total";
            // 
            // checkIsComplete
            // 
            this.checkIsComplete.Location = new System.Drawing.Point(320, 60);
            this.checkIsComplete.Size = new System.Drawing.Size(200, 20);
            this.checkIsComplete.Name = "checkIsComplete";
            this.checkIsComplete.Text = "Service complete";
            this.checkIsComplete.Properties.Caption = "Service complete";
            // 
            // lookupServiceItem
            // 
            this.lookupServiceItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupServiceItem.Location = new System.Drawing.Point(640, 140);
            this.lookupServiceItem.Size = new System.Drawing.Size(110, 20);
            this.lookupServiceItem.Name = "lookupServiceItem";
            // 
            // xServiceOrderEdit
            // 
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.mServiceDetailGC);
            this.Controls.Add(this.mServiceWorkGC);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mAddWorkButton);
            this.Controls.Add(this.mRemoveWorkButton);
            this.Controls.Add(this.labelServiceNum);
            this.Controls.Add(this.labelCustomer);
            this.Controls.Add(this.labelStore);
            this.Controls.Add(this.labelDates);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.checkIsComplete);
            this.Controls.Add(this.lookupServiceItem);
            this.Name = "xServiceOrderEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service Order";
            this.Load += new System.EventHandler(this.xServiceOrderEdit_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mServiceDetailBS;
        private System.Windows.Forms.BindingSource mServiceWorkBS;
        private DevExpress.XtraGrid.GridControl mServiceDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.GridControl mServiceWorkGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceWorkGV;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceEstimate;
        private DevExpress.XtraGrid.Columns.GridColumn colHoursEstimate;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mAddWorkButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveWorkButton;
        private DevExpress.XtraEditors.LabelControl labelServiceNum;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.LabelControl labelDates;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.CheckEdit checkIsComplete;
        private DevExpress.XtraEditors.LookUpEdit lookupServiceItem;
    }
}
