namespace WindowsApplication2.Filter_Forms
{
    partial class xFilterForm12b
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
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatgBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupSelectNone_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupSelectAll_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroup_GC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroup_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDept_SelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_SelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_GC = new DevExpress.XtraGrid.GridControl();
            this.mDept_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.mCatg_GC = new DevExpress.XtraGrid.GridControl();
            this.mCatg_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.mVend_GC = new DevExpress.XtraGrid.GridControl();
            this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mCatgBS
            // 
            this.mCatgBS.DataSource = typeof(Model.Categories);
            // 
            // mVendBS
            // 
            this.mVendBS.DataSource = typeof(Model.Vendor);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroup_CBE
            // 
            this.mInvGroup_CBE.EditValue = "First";
            this.mInvGroup_CBE.Location = new System.Drawing.Point(106, 20);
            this.mInvGroup_CBE.Name = "mInvGroup_CBE";
            this.mInvGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_CBE.Properties.Items.AddRange(new object[] {
            "First",
            "Second"});
            this.mInvGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mInvGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mInvGroup_CBE.TabIndex = 63;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 62;
            this.labelControl1.Text = "Group by Store:";
            // 
            // mInvGroupSelectNone_BE
            // 
            this.mInvGroupSelectNone_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectNone_BE.Location = new System.Drawing.Point(94, 508);
            this.mInvGroupSelectNone_BE.Name = "mInvGroupSelectNone_BE";
            this.mInvGroupSelectNone_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectNone_BE.TabIndex = 61;
            this.mInvGroupSelectNone_BE.Text = "Select None";
            this.mInvGroupSelectNone_BE.Click += new System.EventHandler(this.mInvGroupSelectNone_BE_Click);
            // 
            // mInvGroupSelectAll_BE
            // 
            this.mInvGroupSelectAll_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectAll_BE.Location = new System.Drawing.Point(12, 508);
            this.mInvGroupSelectAll_BE.Name = "mInvGroupSelectAll_BE";
            this.mInvGroupSelectAll_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectAll_BE.TabIndex = 60;
            this.mInvGroupSelectAll_BE.Text = "Select All";
            this.mInvGroupSelectAll_BE.Click += new System.EventHandler(this.mInvGroupSelectAll_BE_Click);
            // 
            // mInvGroup_GC
            // 
            this.mInvGroup_GC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroup_GC.DataSource = this.mInvGroupBS;
            this.mInvGroup_GC.Location = new System.Drawing.Point(12, 42);
            this.mInvGroup_GC.MainView = this.mInvGroup_GV;
            this.mInvGroup_GC.Name = "mInvGroup_GC";
            this.mInvGroup_GC.ShowOnlyPredefinedDetails = true;
            this.mInvGroup_GC.Size = new System.Drawing.Size(400, 460);
            this.mInvGroup_GC.TabIndex = 59;
            this.mInvGroup_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroup_GV,
            this.gridView3});
            // 
            // mInvGroup_GV
            // 
            this.mInvGroup_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mInvGroup_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mInvGroup_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mInvGroup_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mInvGroup_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroup_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mInvGroup_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mInvGroup_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mInvGroup_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mInvGroup_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.Preview.Options.UseFont = true;
            this.mInvGroup_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mInvGroup_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mInvGroup_GV.Appearance.Row.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.Row.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mInvGroup_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mInvGroup_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mInvGroup_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mInvGroup_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mInvGroup_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mInvGroup_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mInvGroup_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.mInvGroup_GV.GridControl = this.mInvGroup_GC;
            this.mInvGroup_GV.Name = "mInvGroup_GV";
            this.mInvGroup_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mInvGroup_GV.OptionsSelection.MultiSelect = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvGroup_GV.OptionsView.ShowDetailButtons = false;
            this.mInvGroup_GV.OptionsView.ShowGroupPanel = false;
            this.mInvGroup_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mInvGroup_GV_MouseDown);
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
            // gridView3
            // 
            this.gridView3.GridControl = this.mInvGroup_GC;
            this.gridView3.Name = "gridView3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(473, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "Group/Filter By:";
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(568, 13);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category",
            "Default Vendor"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 57;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(473, 35);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(433, 501);
            this.mGroup_TC.TabIndex = 56;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.mDept_SelectNoneButton);
            this.tabDepartment.Controls.Add(this.mDept_SelectAllButton);
            this.tabDepartment.Controls.Add(this.mDept_GC);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(427, 495);
            this.tabDepartment.Text = "Department";
            // 
            // mDept_SelectNoneButton
            // 
            this.mDept_SelectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectNoneButton.Location = new System.Drawing.Point(85, 466);
            this.mDept_SelectNoneButton.Name = "mDept_SelectNoneButton";
            this.mDept_SelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectNoneButton.TabIndex = 2;
            this.mDept_SelectNoneButton.Text = "Select None";
            this.mDept_SelectNoneButton.Click += new System.EventHandler(this.mDept_SelectNoneButton_Click);
            // 
            // mDept_SelectAllButton
            // 
            this.mDept_SelectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectAllButton.Location = new System.Drawing.Point(3, 466);
            this.mDept_SelectAllButton.Name = "mDept_SelectAllButton";
            this.mDept_SelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectAllButton.TabIndex = 1;
            this.mDept_SelectAllButton.Text = "Select All";
            this.mDept_SelectAllButton.Click += new System.EventHandler(this.mDept_SelectAllButton_Click);
            // 
            // mDept_GC
            // 
            this.mDept_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDept_GC.DataSource = this.mDeptBS;
            this.mDept_GC.Location = new System.Drawing.Point(4, 4);
            this.mDept_GC.MainView = this.mDept_GV;
            this.mDept_GC.Name = "mDept_GC";
            this.mDept_GC.ShowOnlyPredefinedDetails = true;
            this.mDept_GC.Size = new System.Drawing.Size(417, 456);
            this.mDept_GC.TabIndex = 0;
            this.mDept_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDept_GV});
            // 
            // mDept_GV
            // 
            this.mDept_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mDept_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mDept_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDept_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mDept_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDept_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mDept_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDept_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mDept_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mDept_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mDept_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mDept_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mDept_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.Preview.Options.UseFont = true;
            this.mDept_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mDept_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mDept_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mDept_GV.Appearance.Row.Options.UseBackColor = true;
            this.mDept_GV.Appearance.Row.Options.UseForeColor = true;
            this.mDept_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mDept_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mDept_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mDept_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mDept_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mDept_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mDept_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mDept_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mDept_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mDept_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.mDept_GV.GridControl = this.mDept_GC;
            this.mDept_GV.Name = "mDept_GV";
            this.mDept_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mDept_GV.OptionsSelection.MultiSelect = true;
            this.mDept_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mDept_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mDept_GV.OptionsView.ShowDetailButtons = false;
            this.mDept_GV.OptionsView.ShowGroupPanel = false;
            this.mDept_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mDept_GV_MouseDown);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Department";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.mCatg_GC);
            this.tabCategory.Controls.Add(this.simpleButton2);
            this.tabCategory.Controls.Add(this.simpleButton3);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(427, 495);
            this.tabCategory.Text = "Category";
            // 
            // mCatg_GC
            // 
            this.mCatg_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCatg_GC.DataSource = this.mCatgBS;
            this.mCatg_GC.Location = new System.Drawing.Point(3, 3);
            this.mCatg_GC.MainView = this.mCatg_GV;
            this.mCatg_GC.Name = "mCatg_GC";
            this.mCatg_GC.ShowOnlyPredefinedDetails = true;
            this.mCatg_GC.Size = new System.Drawing.Size(418, 443);
            this.mCatg_GC.TabIndex = 5;
            this.mCatg_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatg_GV,
            this.gridView2});
            // 
            // mCatg_GV
            // 
            this.mCatg_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mCatg_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mCatg_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mCatg_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mCatg_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mCatg_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mCatg_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mCatg_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mCatg_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mCatg_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.Preview.Options.UseFont = true;
            this.mCatg_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mCatg_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mCatg_GV.Appearance.Row.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.Row.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mCatg_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mCatg_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mCatg_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mCatg_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mCatg_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mCatg_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mCatg_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1});
            this.mCatg_GV.GridControl = this.mCatg_GC;
            this.mCatg_GV.Name = "mCatg_GV";
            this.mCatg_GV.OptionsSelection.MultiSelect = true;
            this.mCatg_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mCatg_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mCatg_GV.OptionsView.ShowDetailButtons = false;
            this.mCatg_GV.OptionsView.ShowGroupPanel = false;
            this.mCatg_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mCatg_GV_MouseDown);
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Category";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mCatg_GC;
            this.gridView2.Name = "gridView2";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.Location = new System.Drawing.Point(85, 452);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Select None";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton3.Location = new System.Drawing.Point(3, 452);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Select All";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.mVend_GC);
            this.tabVendor.Controls.Add(this.simpleButton4);
            this.tabVendor.Controls.Add(this.simpleButton5);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(427, 495);
            this.tabVendor.Text = "Default Vendor";
            // 
            // mVend_GC
            // 
            this.mVend_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mVend_GC.DataSource = this.mVendBS;
            this.mVend_GC.Location = new System.Drawing.Point(3, 3);
            this.mVend_GC.MainView = this.mVend_GV;
            this.mVend_GC.Name = "mVend_GC";
            this.mVend_GC.ShowOnlyPredefinedDetails = true;
            this.mVend_GC.Size = new System.Drawing.Size(412, 458);
            this.mVend_GC.TabIndex = 5;
            this.mVend_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVend_GV});
            // 
            // mVend_GV
            // 
            this.mVend_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mVend_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mVend_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mVend_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mVend_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mVend_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mVend_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mVend_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mVend_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mVend_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mVend_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mVend_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.Preview.Options.UseFont = true;
            this.mVend_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mVend_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mVend_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mVend_GV.Appearance.Row.Options.UseBackColor = true;
            this.mVend_GV.Appearance.Row.Options.UseForeColor = true;
            this.mVend_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mVend_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mVend_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mVend_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mVend_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mVend_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mVend_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mVend_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mVend_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mVend_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorAbvName,
            this.colCompany});
            this.mVend_GV.GridControl = this.mVend_GC;
            this.mVend_GV.Name = "mVend_GV";
            this.mVend_GV.OptionsSelection.MultiSelect = true;
            this.mVend_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mVend_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mVend_GV.OptionsView.ShowDetailButtons = false;
            this.mVend_GV.OptionsView.ShowGroupPanel = false;
            this.mVend_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mVend_GV_MouseDown);
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.Caption = "Vendor Code";
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 0;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Vendor Name";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 1;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton4.Location = new System.Drawing.Point(85, 467);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Select None";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton5.Location = new System.Drawing.Point(3, 467);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 3;
            this.simpleButton5.Text = "Select All";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(912, 36);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 55;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(912, 7);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 54;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // xFilterForm12b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 548);
            this.ControlBox = false;
            this.Controls.Add(this.mInvGroup_CBE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvGroupSelectNone_BE);
            this.Controls.Add(this.mInvGroupSelectAll_BE);
            this.Controls.Add(this.mInvGroup_GC);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mGroup_CBE);
            this.Controls.Add(this.mGroup_TC);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Name = "xFilterForm12b";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm12b";
            this.Load += new System.EventHandler(this.xFilterForm12b_Load);
            this.Shown += new System.EventHandler(this.xFilterForm12a_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mCatgBS;
        private System.Windows.Forms.BindingSource mVendBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.ComboBoxEdit mInvGroup_CBE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectNone_BE;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectAll_BE;
        private DevExpress.XtraGrid.GridControl mInvGroup_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroup_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectAllButton;
        private DevExpress.XtraGrid.GridControl mDept_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDept_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraGrid.GridControl mCatg_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatg_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraGrid.GridControl mVend_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
    }
}
