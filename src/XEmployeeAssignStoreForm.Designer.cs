namespace WindowsApplication2
{
    partial class xEmployeeAssignStoreForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mEmpAssignStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmpAssignStoreGC = new DevExpress.XtraGrid.GridControl();
            this.mEmpAssignStoreGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAssign = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(472, 43);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(472, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 25);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mEmpAssignStoreBS
            // 
            this.mEmpAssignStoreBS.DataSource = typeof(Model.EmployeeAssignStore);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mEmpAssignStoreGC
            // 
            this.mEmpAssignStoreGC.DataSource = this.mEmpAssignStoreBS;
            this.mEmpAssignStoreGC.Location = new System.Drawing.Point(12, 43);
            this.mEmpAssignStoreGC.MainView = this.mEmpAssignStoreGV;
            this.mEmpAssignStoreGC.Name = "mEmpAssignStoreGC";
            this.mEmpAssignStoreGC.ShowOnlyPredefinedDetails = true;
            this.mEmpAssignStoreGC.Size = new System.Drawing.Size(357, 200);
            this.mEmpAssignStoreGC.TabIndex = 5;
            this.mEmpAssignStoreGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mEmpAssignStoreGV});
            // 
            // mEmpAssignStoreGV
            // 
            this.mEmpAssignStoreGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName});
            this.mEmpAssignStoreGV.CustomizationFormBounds = new System.Drawing.Rectangle(553, 492, 216, 185);
            this.mEmpAssignStoreGV.GridControl = this.mEmpAssignStoreGC;
            this.mEmpAssignStoreGV.Name = "mEmpAssignStoreGV";
            this.mEmpAssignStoreGV.OptionsView.ShowDetailButtons = false;
            this.mEmpAssignStoreGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(12, 296);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(357, 200);
            this.mInvGroupGC.TabIndex = 6;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(375, 43);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(85, 25);
            this.buttonRemove.TabIndex = 7;
            this.buttonRemove.Text = "Remove Store";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAssign
            // 
            this.buttonAssign.Location = new System.Drawing.Point(375, 296);
            this.buttonAssign.Name = "buttonAssign";
            this.buttonAssign.Size = new System.Drawing.Size(85, 25);
            this.buttonAssign.TabIndex = 8;
            this.buttonAssign.Text = "Assign Store";
            this.buttonAssign.Click += new System.EventHandler(this.buttonAssign_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Assigned Stores";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 277);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(99, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Non-assigned Stores";
            // 
            // xEmployeeAssignStoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 508);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonAssign);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.mInvGroupGC);
            this.Controls.Add(this.mEmpAssignStoreGC);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonClose);
            this.Name = "xEmployeeAssignStoreForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEmployeeAssignStoreForm";
            this.Load += new System.EventHandler(this.xEmployeeAssignStoreForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpAssignStoreGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mEmpAssignStoreBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl mEmpAssignStoreGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEmpAssignStoreGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.SimpleButton buttonAssign;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
