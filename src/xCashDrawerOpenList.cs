/*
 * Shows the current company's cash drawer counts in a modal, read-only grid, grouped by store and
 * then workstation, and lets the user reprint the focused count. The static ShowForm builds the
 * form around a caller-supplied persistence manager, shows it modally and disposes it. On Load, an
 * entity list is first bound to the grid's binding source and then filled from that manager's
 * cache. Reprint maps the grid's focused row back to that list and passes the entity to the report
 * printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;

namespace WindowsApplication2 
{
    public class xCashDrawerOpenList : DevExpress.XtraEditors.XtraForm 
    {

        #region Constructor and Form Open/Closing Events

        public xCashDrawerOpenList(PersistenceManager pPersMgr)
        {

            InitializeComponent();

            this.Text = WindowsApplication2.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;

        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it, because a form shown with ShowDialog
        /// is not disposed when it closes.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {

            xCashDrawerOpenList tform = new xCashDrawerOpenList(pPersMgr);
            tform.ShowDialog();
            tform.Dispose();

        }

        private void xCashDrawerOpenList_Load(object sender, EventArgs e)
        {
            // Order matters: ConfigureBindingSources creates mDrawerCount, and LoadData fills it,
            // so reversing the calls would dereference a null list.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mDrawerCount = new EntityList<CashDrawerCount>();
            mDrawerCountBS.DataSource = mDrawerCount;
        }

        private void LoadData()
        {
            RdbQuery lQuery = new RdbQuery(typeof(CashDrawerCount));
            lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            // CacheOnly returns only CashDrawerCount entities already held in the manager's cache
            // for the company clause, without querying the database; ReplaceRange swaps out any
            // previous contents, and an empty result leaves the grid empty.
            mDrawerCount.ReplaceRange(mPersMgr.GetEntities<CashDrawerCount>(lQuery, QueryStrategy.CacheOnly));
            
        }

        #endregion

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            WindowsApplication2.CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.Close();
        }

        private void mReprintButton_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused entity to look up, so the click does nothing.
            if (mDrawerCount.Count > 0)
            {
                try
                {
                    // The data-source index is used rather than the visible row handle because
                    // grouping inserts group rows and sorting reorders rows; for example, the
                    // first data row may appear below two group header rows.
                    int selectedIndex = mDrawerCountGV.GetFocusedDataSourceRowIndex();
                    CashDrawerCount lTCC = mDrawerCount[selectedIndex];

                    xrCashDrawerCount.PrintReport(lTCC, "Cash Drawer Count");
                }
                catch (Exception Exc)
                { string lErr = Exc.Message; }
            }
        }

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
            this.mDrawerCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDrawerCountGC = new DevExpress.XtraGrid.GridControl();
            this.mDrawerCountGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiveDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTwentyDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiftyDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneHundredDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiveCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTwentyFiveCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherDenomCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReprintButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDrawerCountBS
            // 
            this.mDrawerCountBS.DataSource = typeof(Model.CashDrawerCount);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(903, 11);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 54);
            this.mCloseButton.TabIndex = 5;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mDrawerCountGC
            // 
            this.mDrawerCountGC.DataSource = this.mDrawerCountBS;
            this.mDrawerCountGC.Location = new System.Drawing.Point(12, 12);
            this.mDrawerCountGC.MainView = this.mDrawerCountGV;
            this.mDrawerCountGC.Name = "mDrawerCountGC";
            this.mDrawerCountGC.Size = new System.Drawing.Size(885, 625);
            this.mDrawerCountGC.TabIndex = 3;
            this.mDrawerCountGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDrawerCountGV});
            // 
            // mDrawerCountGV
            // 
            this.mDrawerCountGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeStamp,
            this.colOneDollarCount,
            this.colFiveDollarCount,
            this.colTenDollarCount,
            this.colTwentyDollarCount,
            this.colFiftyDollarCount,
            this.colOneHundredDollarCount,
            this.colOneCentCount,
            this.colFiveCentCount,
            this.colTenCentCount,
            this.colTwentyFiveCentCount,
            this.colTimeStamp1,
            this.colOtherDenomCount,
            this.colTotalAmount,
            this.colStoreName,
            this.colWkstName});
            this.mDrawerCountGV.GridControl = this.mDrawerCountGC;
            this.mDrawerCountGV.GroupCount = 2;
            this.mDrawerCountGV.Name = "mDrawerCountGV";
            this.mDrawerCountGV.OptionsView.ShowDetailButtons = false;
            this.mDrawerCountGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWkstName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            this.colTimeStamp.Width = 111;
            // 
            // colOneDollarCount
            // 
            this.colOneDollarCount.Caption = "$1";
            this.colOneDollarCount.FieldName = "OneDollarCount";
            this.colOneDollarCount.Name = "colOneDollarCount";
            this.colOneDollarCount.OptionsColumn.AllowEdit = false;
            this.colOneDollarCount.Visible = true;
            this.colOneDollarCount.VisibleIndex = 2;
            this.colOneDollarCount.Width = 57;
            // 
            // colFiveDollarCount
            // 
            this.colFiveDollarCount.Caption = "$5";
            this.colFiveDollarCount.FieldName = "FiveDollarCount";
            this.colFiveDollarCount.Name = "colFiveDollarCount";
            this.colFiveDollarCount.OptionsColumn.AllowEdit = false;
            this.colFiveDollarCount.Visible = true;
            this.colFiveDollarCount.VisibleIndex = 3;
            this.colFiveDollarCount.Width = 57;
            // 
            // colTenDollarCount
            // 
            this.colTenDollarCount.Caption = "$10";
            this.colTenDollarCount.FieldName = "TenDollarCount";
            this.colTenDollarCount.Name = "colTenDollarCount";
            this.colTenDollarCount.OptionsColumn.AllowEdit = false;
            this.colTenDollarCount.Visible = true;
            this.colTenDollarCount.VisibleIndex = 4;
            this.colTenDollarCount.Width = 57;
            // 
            // colTwentyDollarCount
            // 
            this.colTwentyDollarCount.Caption = "$20";
            this.colTwentyDollarCount.FieldName = "TwentyDollarCount";
            this.colTwentyDollarCount.Name = "colTwentyDollarCount";
            this.colTwentyDollarCount.OptionsColumn.AllowEdit = false;
            this.colTwentyDollarCount.Visible = true;
            this.colTwentyDollarCount.VisibleIndex = 5;
            this.colTwentyDollarCount.Width = 57;
            // 
            // colFiftyDollarCount
            // 
            this.colFiftyDollarCount.Caption = "$50";
            this.colFiftyDollarCount.FieldName = "FiftyDollarCount";
            this.colFiftyDollarCount.Name = "colFiftyDollarCount";
            this.colFiftyDollarCount.OptionsColumn.AllowEdit = false;
            this.colFiftyDollarCount.Visible = true;
            this.colFiftyDollarCount.VisibleIndex = 6;
            this.colFiftyDollarCount.Width = 57;
            // 
            // colOneHundredDollarCount
            // 
            this.colOneHundredDollarCount.Caption = "$100";
            this.colOneHundredDollarCount.FieldName = "OneHundredDollarCount";
            this.colOneHundredDollarCount.Name = "colOneHundredDollarCount";
            this.colOneHundredDollarCount.OptionsColumn.AllowEdit = false;
            this.colOneHundredDollarCount.Visible = true;
            this.colOneHundredDollarCount.VisibleIndex = 7;
            this.colOneHundredDollarCount.Width = 57;
            // 
            // colOneCentCount
            // 
            this.colOneCentCount.Caption = "$0.01";
            this.colOneCentCount.FieldName = "OneCentCount";
            this.colOneCentCount.Name = "colOneCentCount";
            this.colOneCentCount.OptionsColumn.AllowEdit = false;
            this.colOneCentCount.Visible = true;
            this.colOneCentCount.VisibleIndex = 8;
            this.colOneCentCount.Width = 57;
            // 
            // colFiveCentCount
            // 
            this.colFiveCentCount.Caption = "$0.05";
            this.colFiveCentCount.FieldName = "FiveCentCount";
            this.colFiveCentCount.Name = "colFiveCentCount";
            this.colFiveCentCount.OptionsColumn.AllowEdit = false;
            this.colFiveCentCount.Visible = true;
            this.colFiveCentCount.VisibleIndex = 9;
            this.colFiveCentCount.Width = 57;
            // 
            // colTenCentCount
            // 
            this.colTenCentCount.Caption = "$0.10";
            this.colTenCentCount.FieldName = "TenCentCount";
            this.colTenCentCount.Name = "colTenCentCount";
            this.colTenCentCount.OptionsColumn.AllowEdit = false;
            this.colTenCentCount.Visible = true;
            this.colTenCentCount.VisibleIndex = 10;
            this.colTenCentCount.Width = 57;
            // 
            // colTwentyFiveCentCount
            // 
            this.colTwentyFiveCentCount.Caption = "$0.25";
            this.colTwentyFiveCentCount.FieldName = "TwentyFiveCentCount";
            this.colTwentyFiveCentCount.Name = "colTwentyFiveCentCount";
            this.colTwentyFiveCentCount.OptionsColumn.AllowEdit = false;
            this.colTwentyFiveCentCount.Visible = true;
            this.colTwentyFiveCentCount.VisibleIndex = 11;
            this.colTwentyFiveCentCount.Width = 57;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.GroupFormat.FormatString = "t";
            this.colTimeStamp1.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 1;
            this.colTimeStamp1.Width = 57;
            // 
            // colOtherDenomCount
            // 
            this.colOtherDenomCount.Caption = "Other";
            this.colOtherDenomCount.FieldName = "OtherDenomCount";
            this.colOtherDenomCount.Name = "colOtherDenomCount";
            this.colOtherDenomCount.OptionsColumn.AllowEdit = false;
            this.colOtherDenomCount.Visible = true;
            this.colOtherDenomCount.VisibleIndex = 12;
            this.colOtherDenomCount.Width = 57;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 13;
            this.colTotalAmount.Width = 72;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 0;
            // 
            // mReprintButton
            // 
            this.mReprintButton.Appearance.Options.UseTextOptions = true;
            this.mReprintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mReprintButton.Location = new System.Drawing.Point(903, 71);
            this.mReprintButton.Name = "mReprintButton";
            this.mReprintButton.Size = new System.Drawing.Size(75, 54);
            this.mReprintButton.TabIndex = 6;
            this.mReprintButton.Text = "Reprint Selected";
            this.mReprintButton.Click += new System.EventHandler(this.mReprintButton_Click);
            // 
            // xCashDrawerOpenList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 644);
            this.Controls.Add(this.mReprintButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mDrawerCountGC);
            this.Name = "xCashDrawerOpenList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCashDrawerOpenList";
            this.Load += new System.EventHandler(this.xCashDrawerOpenList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Class attributes
            /// <summary>
            /// Supplied by the caller; its cache is the only source of rows for the grid.
            /// </summary>
            private PersistenceManager mPersMgr;
            /// <summary>
            /// The list behind mDrawerCountBS; the reprint handler indexes into it with the grid's
            /// data-source row index.
            /// </summary>
            private EntityList<CashDrawerCount> mDrawerCount;
        #endregion

        private System.Windows.Forms.BindingSource mDrawerCountBS;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.GridControl mDrawerCountGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDrawerCountGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colOneDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiveDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTwentyDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiftyDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOneHundredDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOneCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiveCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTenCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTwentyFiveCentCount;
        /// <summary>
        /// Binds the same TimeStamp field as colTimeStamp, but its "t" format shows only the time,
        /// both in cells and in group rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp1;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherDenomCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraEditors.SimpleButton mReprintButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
