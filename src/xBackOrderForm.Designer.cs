namespace WindowsApplication2
{
    partial class xBackOrderForm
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
            this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPODetailGC = new DevExpress.XtraGrid.GridControl();
            this.mPODetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mNewPOButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelBackOrderButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mPODetailBS
            // 
            this.mPODetailBS.DataSource = typeof(Model.PODetail);
            // 
            // mPODetailGC
            // 
            this.mPODetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPODetailGC.DataSource = this.mPODetailBS;
            this.mPODetailGC.Location = new System.Drawing.Point(12, 12);
            this.mPODetailGC.MainView = this.mPODetailGV;
            this.mPODetailGC.Name = "mPODetailGC";
            this.mPODetailGC.Size = new System.Drawing.Size(640, 396);
            this.mPODetailGC.TabIndex = 0;
            this.mPODetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPODetailGV});
            // 
            // mPODetailGV
            // 
            this.mPODetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colQuantity,
            this.colQtyFullfiled,
            this.colQtyDue,
            this.colCost});
            this.mPODetailGV.GridControl = this.mPODetailGC;
            this.mPODetailGV.Name = "mPODetailGV";
            this.mPODetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Sku";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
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
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty Ordered";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.Caption = "Qty Received";
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 3;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "Qty Due";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 4;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            // 
            // mNewPOButton
            // 
            this.mNewPOButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mNewPOButton.Location = new System.Drawing.Point(660, 12);
            this.mNewPOButton.Name = "mNewPOButton";
            this.mNewPOButton.Size = new System.Drawing.Size(88, 30);
            this.mNewPOButton.TabIndex = 1;
            this.mNewPOButton.Text = "New PO";
            this.mNewPOButton.Click += new System.EventHandler(this.mNewPOButton_Click);
            // 
            // mCancelBackOrderButton
            // 
            this.mCancelBackOrderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelBackOrderButton.Location = new System.Drawing.Point(660, 48);
            this.mCancelBackOrderButton.Name = "mCancelBackOrderButton";
            this.mCancelBackOrderButton.Size = new System.Drawing.Size(88, 30);
            this.mCancelBackOrderButton.TabIndex = 2;
            this.mCancelBackOrderButton.Text = "Cancel Back Orders";
            this.mCancelBackOrderButton.Click += new System.EventHandler(this.mCancelBackOrderButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(660, 84);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(88, 30);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xBackOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.mNewPOButton);
            this.Controls.Add(this.mCancelBackOrderButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPODetailGC);
            this.Name = "xBackOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Back Orders";
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mPODetailBS;
        private DevExpress.XtraGrid.GridControl mPODetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPODetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraEditors.SimpleButton mNewPOButton;
        private DevExpress.XtraEditors.SimpleButton mCancelBackOrderButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
