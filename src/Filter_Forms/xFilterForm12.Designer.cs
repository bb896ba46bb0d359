namespace WindowsApplication2.Filter_Forms
{
    partial class xFilterForm12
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

        private static void ApplyGridAppearance(DevExpress.XtraGrid.Views.Grid.GridView pView, bool pFocusedCellBorder)
        {
            pView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            pView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            pView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            pView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            pView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            pView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            pView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            pView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.Empty.Options.UseBackColor = true;
            pView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.EvenRow.Options.UseBackColor = true;
            pView.Appearance.EvenRow.Options.UseBorderColor = true;
            pView.Appearance.EvenRow.Options.UseForeColor = true;
            pView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            pView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            pView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            pView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            pView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FilterPanel.Options.UseBackColor = true;
            pView.Appearance.FilterPanel.Options.UseForeColor = true;
            pView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            pView.Appearance.FixedLine.Options.UseBackColor = true;
            pView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            if (pFocusedCellBorder)
                pView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            pView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FocusedCell.Options.UseBackColor = true;
            if (pFocusedCellBorder)
                pView.Appearance.FocusedCell.Options.UseBorderColor = true;
            pView.Appearance.FocusedCell.Options.UseForeColor = true;
            pView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            pView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            pView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            pView.Appearance.FocusedRow.Options.UseBackColor = true;
            pView.Appearance.FocusedRow.Options.UseBorderColor = true;
            pView.Appearance.FocusedRow.Options.UseForeColor = true;
            pView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FooterPanel.Options.UseBackColor = true;
            pView.Appearance.FooterPanel.Options.UseBorderColor = true;
            pView.Appearance.FooterPanel.Options.UseForeColor = true;
            pView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.GroupButton.Options.UseBackColor = true;
            pView.Appearance.GroupButton.Options.UseBorderColor = true;
            pView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupFooter.Options.UseBackColor = true;
            pView.Appearance.GroupFooter.Options.UseBorderColor = true;
            pView.Appearance.GroupFooter.Options.UseForeColor = true;
            pView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupPanel.Options.UseBackColor = true;
            pView.Appearance.GroupPanel.Options.UseForeColor = true;
            pView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupRow.Options.UseBackColor = true;
            pView.Appearance.GroupRow.Options.UseBorderColor = true;
            pView.Appearance.GroupRow.Options.UseForeColor = true;
            pView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            pView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            pView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.HeaderPanel.Options.UseBackColor = true;
            pView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            pView.Appearance.HeaderPanel.Options.UseForeColor = true;
            pView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            pView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            pView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            pView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            pView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.HorzLine.Options.UseBackColor = true;
            pView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.OddRow.Options.UseBackColor = true;
            pView.Appearance.OddRow.Options.UseBorderColor = true;
            pView.Appearance.OddRow.Options.UseForeColor = true;
            pView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            pView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.Preview.Options.UseFont = true;
            pView.Appearance.Preview.Options.UseForeColor = true;
            pView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.Row.Options.UseBackColor = true;
            pView.Appearance.Row.Options.UseForeColor = true;
            pView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.RowSeparator.Options.UseBackColor = true;
            pView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            pView.Appearance.SelectedRow.Options.UseBackColor = true;
            pView.Appearance.SelectedRow.Options.UseForeColor = true;
            pView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            pView.Appearance.TopNewRow.Options.UseBackColor = true;
            pView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.VertLine.Options.UseBackColor = true;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDept_SelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_SelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_GC = new DevExpress.XtraGrid.GridControl();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDept_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.mCatg_GC = new DevExpress.XtraGrid.GridControl();
            this.mCatgBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatg_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.mVend_GC = new DevExpress.XtraGrid.GridControl();
            this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(354, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(354, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 34;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Appearance.Options.UseFont = true;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(101, 32);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 33;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(7, 9);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 32;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(127, 29);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 31;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(6, 29);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 30;
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(12, 85);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(420, 363);
            this.mGroup_TC.TabIndex = 36;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor});
            // 
            // tabDepartment
            // 
            this.tabDepartment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabDepartment.Controls.Add(this.mDept_SelectNoneButton);
            this.tabDepartment.Controls.Add(this.mDept_SelectAllButton);
            this.tabDepartment.Controls.Add(this.mDept_GC);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(411, 354);
            this.tabDepartment.Text = "Department";
            // 
            // mDept_SelectNoneButton
            // 
            this.mDept_SelectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectNoneButton.Location = new System.Drawing.Point(85, 328);
            this.mDept_SelectNoneButton.Name = "mDept_SelectNoneButton";
            this.mDept_SelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectNoneButton.TabIndex = 2;
            this.mDept_SelectNoneButton.Text = "Select None";
            this.mDept_SelectNoneButton.Click += new System.EventHandler(this.mDept_SelectNoneButton_Click);
            // 
            // mDept_SelectAllButton
            // 
            this.mDept_SelectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectAllButton.Location = new System.Drawing.Point(3, 328);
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
            this.mDept_GC.Size = new System.Drawing.Size(404, 318);
            this.mDept_GC.TabIndex = 0;
            this.mDept_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDept_GV});
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mDept_GV
            // 
            ApplyGridAppearance(this.mDept_GV, true);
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
            this.tabCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabCategory.Controls.Add(this.mCatg_GC);
            this.tabCategory.Controls.Add(this.simpleButton2);
            this.tabCategory.Controls.Add(this.simpleButton3);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(553, 340);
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
            this.mCatg_GC.Size = new System.Drawing.Size(547, 305);
            this.mCatg_GC.TabIndex = 5;
            this.mCatg_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatg_GV,
            this.gridView2});
            // 
            // mCatgBS
            // 
            this.mCatgBS.DataSource = typeof(Model.Categories);
            // 
            // mCatg_GV
            // 
            ApplyGridAppearance(this.mCatg_GV, false);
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
            this.simpleButton2.Location = new System.Drawing.Point(85, 314);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Select None";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton3.Location = new System.Drawing.Point(3, 314);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Select All";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // tabVendor
            // 
            this.tabVendor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabVendor.Controls.Add(this.mVend_GC);
            this.tabVendor.Controls.Add(this.simpleButton4);
            this.tabVendor.Controls.Add(this.simpleButton5);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(411, 355);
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
            this.mVend_GC.Size = new System.Drawing.Size(405, 320);
            this.mVend_GC.TabIndex = 5;
            this.mVend_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVend_GV});
            // 
            // mVendBS
            // 
            this.mVendBS.DataSource = typeof(Model.Vendor);
            // 
            // mVend_GV
            // 
            ApplyGridAppearance(this.mVend_GV, false);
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
            this.simpleButton4.Location = new System.Drawing.Point(85, 329);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Select None";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton5.Location = new System.Drawing.Point(3, 329);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 3;
            this.simpleButton5.Text = "Select All";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(101, 63);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category",
            "Default Vendor"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 37;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 39;
            this.labelControl2.Text = "Group/Filter By:";
            // 
            // xFilterForm12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 460);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mGroup_CBE);
            this.Controls.Add(this.mGroup_TC);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.MaximumSize = new System.Drawing.Size(457, 498);
            this.MinimumSize = new System.Drawing.Size(457, 498);
            this.Name = "xFilterForm12";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm12";
            this.Load += new System.EventHandler(this.xFilterForm12_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource mDeptBS;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectAllButton;
        private DevExpress.XtraGrid.GridControl mDept_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDept_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private System.Windows.Forms.BindingSource mCatgBS;
        private DevExpress.XtraGrid.GridControl mCatg_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatg_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.BindingSource mVendBS;
        private DevExpress.XtraGrid.GridControl mVend_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
    }
}
