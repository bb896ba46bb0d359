namespace WindowsApplication2.ExportSetFiles
{
    partial class xExportSetEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mExportSetBS = new System.Windows.Forms.BindingSource(this.components);
            this.mNameTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mExportStoresBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mStoreListBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInclude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mIncludeAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mIncludeNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCOAEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFieldDelimCB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mARInternalCE = new DevExpress.XtraEditors.CheckEdit();
            this.mARExternalCE = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNameTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportStoresBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFieldDelimCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARInternalCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARExternalCE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mExportSetBS
            // 
            this.mExportSetBS.DataSource = typeof(Model.ExportSet);
            // 
            // mNameTE
            // 
            this.mNameTE.Location = new System.Drawing.Point(110, 12);
            this.mNameTE.Name = "mNameTE";
            this.mNameTE.Size = new System.Drawing.Size(184, 20);
            this.mNameTE.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Export Set Name:";
            // 
            // mExportStoresBS
            // 
            this.mExportStoresBS.DataSource = typeof(Model.ExportStores);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mStoreListBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(222, 291);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mStoreListBS
            // 
            this.mStoreListBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cExportStoreTemp);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInclude,
            this.colDisplayName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colInclude
            // 
            this.colInclude.Caption = "Include";
            this.colInclude.FieldName = "Include";
            this.colInclude.Name = "colInclude";
            this.colInclude.Visible = true;
            this.colInclude.VisibleIndex = 1;
            this.colInclude.Width = 71;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 182;
            // 
            // mIncludeAllButton
            // 
            this.mIncludeAllButton.Location = new System.Drawing.Point(241, 53);
            this.mIncludeAllButton.Name = "mIncludeAllButton";
            this.mIncludeAllButton.Size = new System.Drawing.Size(75, 23);
            this.mIncludeAllButton.TabIndex = 3;
            this.mIncludeAllButton.Text = "Include All";
            this.mIncludeAllButton.Click += new System.EventHandler(this.mIncludeAllButton_Click);
            // 
            // mIncludeNoneButton
            // 
            this.mIncludeNoneButton.Location = new System.Drawing.Point(241, 83);
            this.mIncludeNoneButton.Name = "mIncludeNoneButton";
            this.mIncludeNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mIncludeNoneButton.TabIndex = 4;
            this.mIncludeNoneButton.Text = "Exclude All";
            this.mIncludeNoneButton.Click += new System.EventHandler(this.mIncludeNoneButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Export File Type:";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(553, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 7;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCOAEditButton
            // 
            this.mCOAEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCOAEditButton.Appearance.Options.UseTextOptions = true;
            this.mCOAEditButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCOAEditButton.Location = new System.Drawing.Point(553, 83);
            this.mCOAEditButton.Name = "mCOAEditButton";
            this.mCOAEditButton.Size = new System.Drawing.Size(75, 39);
            this.mCOAEditButton.TabIndex = 8;
            this.mCOAEditButton.Text = "Edit Chart of Accounts";
            this.mCOAEditButton.Click += new System.EventHandler(this.mCOAEditButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(553, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 9;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mFieldDelimCB
            // 
            this.mFieldDelimCB.Location = new System.Drawing.Point(398, 12);
            this.mFieldDelimCB.Name = "mFieldDelimCB";
            this.mFieldDelimCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mFieldDelimCB.Properties.Items.AddRange(new object[] {
            ".iif File",
            ".csv File",
            "TAB Delimeted Text",
            "Comma Delimited Text"});
            this.mFieldDelimCB.Size = new System.Drawing.Size(149, 20);
            this.mFieldDelimCB.TabIndex = 10;
            // 
            // mARInternalCE
            // 
            this.mARInternalCE.Location = new System.Drawing.Point(343, 51);
            this.mARInternalCE.Name = "mARInternalCE";
            this.mARInternalCE.Properties.Caption = "use internal AR control.";
            this.mARInternalCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mARInternalCE.Properties.RadioGroupIndex = 1;
            this.mARInternalCE.Size = new System.Drawing.Size(143, 19);
            this.mARInternalCE.TabIndex = 11;
            this.mARInternalCE.TabStop = false;
            this.mARInternalCE.CheckedChanged += new System.EventHandler(this.mARInternalCE_CheckedChanged);
            // 
            // mARExternalCE
            // 
            this.mARExternalCE.Location = new System.Drawing.Point(343, 76);
            this.mARExternalCE.Name = "mARExternalCE";
            this.mARExternalCE.Properties.Caption = "use external AR control.";
            this.mARExternalCE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mARExternalCE.Properties.RadioGroupIndex = 1;
            this.mARExternalCE.Size = new System.Drawing.Size(143, 19);
            this.mARExternalCE.TabIndex = 12;
            this.mARExternalCE.TabStop = false;
            this.mARExternalCE.CheckedChanged += new System.EventHandler(this.mARExternalCE_CheckedChanged);
            // 
            // xExportSetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 356);
            this.Controls.Add(this.mARExternalCE);
            this.Controls.Add(this.mARInternalCE);
            this.Controls.Add(this.mFieldDelimCB);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mCOAEditButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mIncludeNoneButton);
            this.Controls.Add(this.mIncludeAllButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mNameTE);
            this.Name = "xExportSetEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xExportSetEdit";
            this.Load += new System.EventHandler(this.xExportSetEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mExportSetBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNameTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExportStoresBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFieldDelimCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARInternalCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mARExternalCE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mExportSetBS;
        private DevExpress.XtraEditors.TextEdit mNameTE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mExportStoresBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource mStoreListBS;
        private DevExpress.XtraGrid.Columns.GridColumn colInclude;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraEditors.SimpleButton mIncludeAllButton;
        private DevExpress.XtraEditors.SimpleButton mIncludeNoneButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCOAEditButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.ComboBoxEdit mFieldDelimCB;
        private DevExpress.XtraEditors.CheckEdit mARInternalCE;
        private DevExpress.XtraEditors.CheckEdit mARExternalCE;


    }
}
