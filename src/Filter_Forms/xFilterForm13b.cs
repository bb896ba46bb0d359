/*
 * A modal dialog for choosing inventory groups and vendors, which writes the chosen lists into
 * FilterSettings.Default, saves them and reports whether the user confirmed. ShowForm resets the
 * static mResult, shows a new instance modally, disposes it and returns mResult. Load creates and
 * binds the two EntityLists, fills them through cPersistenceHelper, sorts them and clears both
 * grid selections, and Shown clears them again. Clicking a row indicator without Ctrl toggles that
 * row, and each selection change recolours the focused cell. On confirm, an empty selection in
 * either grid is saved as that grid's full list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WindowsApplication2.Filter_Forms
{
   public class xFilterForm13b : DevExpress.XtraEditors.XtraForm
   {
      /// <summary>
      /// Set once by the constructor, then passed to every cPersistenceHelper query in LoadVendors
      /// and LoadInvGroup.
      /// </summary>
      PersistenceManager mPersMgr;
      EntityList<Vendor> mVendors;
      EntityList<InvGroup> mInvGroup;
      /// <summary>
      /// Static, so it is shared by every instance. ShowForm resets it before each show, and only
      /// mUseFiltersButton_Click sets it to true. Closing the dialog any other way, such as with
      /// the title-bar close box, leaves it false.
      /// </summary>
      static bool mResult;

      public xFilterForm13b(PersistenceManager pPersMgr)
      {
         InitializeComponent();
         this.Text = CompanySettings.Default.ProgramName;
         mPersMgr = pPersMgr;
      }

      /// <summary>
      /// Returns true only when Use Filters closed the dialog. In that case FilterSettings.Default
      /// already holds the new lists and has been saved.
      /// </summary>
      public static bool ShowForm(PersistenceManager pPersMgr)
      {
         mResult = false;
         xFilterForm13b form = new xFilterForm13b(pPersMgr);
         form.ShowDialog();
         form.Dispose();
         return mResult;
      }

      private void xFilterForm13b_Load(object sender, EventArgs e)
      {
         this.Text = CompanySettings.Default.ProgramName;
         // Must run before the two loads, because LoadVendors and LoadInvGroup fill the lists that
         // ConfigureBindingSources creates.
         ConfigureBindingSources();
         LoadVendors();
         LoadInvGroup();
         mVend_UnselectAll();
         mInvGroup_UnselectAll();
      }

      private void ConfigureBindingSources()
      {
         mVendors = new EntityList<Vendor>();
         mVendBS.DataSource = mVendors;
         mInvGroup = new EntityList<InvGroup>();
         mInvGroupBS.DataSource = mInvGroup;
      }

      private void LoadVendors()
      {
         // ReplaceRange drops any earlier contents. The AddRange on the next line then appends the
         // result of the second query, which is called with null, so the grid shows both results
         // together before sorting by Company.
         mVendors.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
         mVendors.AddRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, null));
         mVendors.ApplySort("Company", ListSortDirection.Ascending, false);
      }

      private void LoadInvGroup()
      {
         mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
         mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
      }

      #region InvGroup

      #region Methods

      private void mInvGroup_GV_MouseDown(object sender, MouseEventArgs e)
      {
         // With Ctrl held, the event is left to the grid's own multi-select handling. Otherwise a
         // click on the row indicator toggles that one row and leaves the other selected rows as
         // they are.
         if ((ModifierKeys & Keys.Control) != Keys.Control)
         {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
               // Marking the event handled after the toggle stops the grid's default mouse
               // processing from replacing the selection that was just set.
               if (!view.IsRowSelected(info.RowHandle)) view.SelectRow(info.RowHandle);
               else view.UnselectRow(info.RowHandle);
               mInvGroup_GV_CheckSelectedRow();
               (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
            }
         }
      }

      /// <summary>
      /// Keeps the focused cell matching its row. The cell is white when the focused row is
      /// unselected, and otherwise it takes the same (83, 155, 215) blue that the designer gives
      /// SelectedRow.BackColor, so a selected focused row looks uniform.
      /// </summary>
      private void mInvGroup_GV_CheckSelectedRow()
      {
         if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
         {
            mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
         }
         else
         {
            System.Drawing.Color FocusedRecordGridColour = System.Drawing.Color.FromArgb(83, 155, 215);
            mInvGroup_GV.Appearance.FocusedCell.BackColor = FocusedRecordGridColour;
         }
      }

      private void mInvGroup_UnselectAll()
      {
         // Each selected handle is unselected one by one. The focused-cell colour is refreshed
         // afterwards even when nothing was selected.
         int[] rows = mInvGroup_GV.GetSelectedRows();
         if (rows.Length > 0)
         {
            foreach (int rowHandle in rows)
               mInvGroup_GV.UnselectRow(rowHandle);
         }
         mInvGroup_GV_CheckSelectedRow();
      }

      /// <summary>
      /// Builds the InvGroup list for FilterSettings from the selected row handles. With no
      /// selection it copies every loaded group instead. Both branches return true.
      /// </summary>
      private bool SetInvGroupFilter()
      {
         ArrayList tList = new ArrayList();
         int[] rows = mInvGroup_GV.GetSelectedRows();
         if (rows.Length > 0)
         {
            InvGroup lInvGroup;
            foreach (int i in rows)
            {

               // GetRow maps the grid row handle back to the bound InvGroup entity. The list
               // therefore follows the order of GetSelectedRows, not the sort order of mInvGroup.
               lInvGroup = (InvGroup)mInvGroup_GV.GetRow(i);
               tList.Add(lInvGroup);
            }
            FilterSettings.Default.InvGroupList = tList;
            return true;
         }
         else
         {
            // Selecting nothing counts as selecting everything. For example, with 12 groups loaded
            // and none selected, all 12 are stored.
            foreach (InvGroup lInvGroup in mInvGroup)
            {
               tList.Add(lInvGroup);
            }
            FilterSettings.Default.InvGroupList = tList;
            return true;
         }
      }
      #endregion

      #region Events

      private void mInvGroupSelectAll_BE_Click(object sender, EventArgs e)
      {
         mInvGroup_GV.SelectAll();
         mInvGroup_GV_CheckSelectedRow();
      }

      private void mInvGroupSelectNone_BE_Click(object sender, EventArgs e)
      {
         mInvGroup_UnselectAll();
      }
      #endregion
      #endregion

      #region Vend

      #region Methods

      private void mVend_GV_MouseDown(object sender, MouseEventArgs e)
      {
         if ((ModifierKeys & Keys.Control) != Keys.Control)
         {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
               if (!view.IsRowSelected(info.RowHandle)) view.SelectRow(info.RowHandle);
               else view.UnselectRow(info.RowHandle);
               mVend_GV_CheckSelectedRow();
               (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
            }
         }
      }

      private void btnVendorSelectAll_Click(object sender, EventArgs e)
      {
         mVend_GV.SelectAll();
         mVend_GV_CheckSelectedRow();
      }

      private void btnVendorSelectNone_Click(object sender, EventArgs e)
      {
         mVend_UnselectAll();
      }

      private void mVend_GV_CheckSelectedRow()
      {
         if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
         {
            mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
         }
         else
         {
            System.Drawing.Color FocusedRecordGridColour = System.Drawing.Color.FromArgb(83, 155, 215);
            mVend_GV.Appearance.FocusedCell.BackColor = FocusedRecordGridColour;
         }
      }

      private void mVend_UnselectAll()
      {
         int[] rows = mVend_GV.GetSelectedRows();
         if (rows.Length > 0)
         {
            foreach (int rowHandle in rows)
               mVend_GV.UnselectRow(rowHandle);
         }
         mVend_GV_CheckSelectedRow();
      }

      /// <summary>
      /// Same rule as SetInvGroupFilter, applied to vendors. Selected rows are stored, and with no
      /// selection all of mVendors is stored.
      /// </summary>
      private bool SetVendorFilter()
      {
         ArrayList tList = new ArrayList();
         int[] rows = mVend_GV.GetSelectedRows();
         if (rows.Length > 0)
         {
            Vendor lVendor;
            foreach (int i in rows)
            {

               lVendor = (Vendor)mVend_GV.GetRow(i);
               tList.Add(lVendor);
            }
            FilterSettings.Default.VendorList = tList;
            return true;
         }
         else
         {
            foreach (Vendor lVendor in mVendors)
            {
               tList.Add(lVendor);
            }
            FilterSettings.Default.VendorList = tList;
            return true;
         }
      }
      #endregion

      #region Events

      #endregion
      #endregion

      /// <summary>
      /// Both lists are written before Save so that a single save stores both. mResult is set
      /// before DialogResult because assigning DialogResult closes the modal dialog and returns
      /// control to ShowForm.
      /// </summary>
      private void mUseFiltersButton_Click(object sender, EventArgs e)
      {
         SetVendorFilter();
         SetInvGroupFilter();
         mResult = true;
         FilterSettings.Default.Save();
         this.DialogResult = DialogResult.OK;
      }

      private void btnCancel_Click(object sender, EventArgs e)
      {
         // Explicitly keeps mResult false, so ShowForm reports a cancel and nothing is saved.
         mResult = false;
         this.DialogResult = DialogResult.Cancel;
      }

      /// <summary>
      /// Clears both grids again once the form is visible. It also resets the focused-cell colour
      /// through each UnselectAll.
      /// </summary>
      private void xFilterForm13b_Shown(object sender, EventArgs e)
      {
         mInvGroup_UnselectAll();
         mVend_UnselectAll();
      }

      #region Windows Form Designer generated code

      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.mInvGroup_GC = new DevExpress.XtraGrid.GridControl();
         this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
         this.mInvGroup_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.mInvGroupSelectNone_BE = new DevExpress.XtraEditors.SimpleButton();
         this.mInvGroupSelectAll_BE = new DevExpress.XtraEditors.SimpleButton();
         this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
         this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
         this.mVend_GC = new DevExpress.XtraGrid.GridControl();
         this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
         this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
         this.btnVendorSelectNone = new DevExpress.XtraEditors.SimpleButton();
         this.btnVendorSelectAll = new DevExpress.XtraEditors.SimpleButton();
         this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
         this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
         this.mGroup_TC.SuspendLayout();
         this.tabVendor.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
         this.SuspendLayout();
         // 
         // mInvGroup_GC
         // 
         this.mInvGroup_GC.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.mInvGroup_GC.DataSource = this.mInvGroupBS;
         this.mInvGroup_GC.Location = new System.Drawing.Point(12, 12);
         this.mInvGroup_GC.MainView = this.mInvGroup_GV;
         this.mInvGroup_GC.Name = "mInvGroup_GC";
         this.mInvGroup_GC.ShowOnlyPredefinedDetails = true;
         this.mInvGroup_GC.Size = new System.Drawing.Size(400, 486);
         this.mInvGroup_GC.TabIndex = 67;
         this.mInvGroup_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroup_GV,
            this.gridView3});
         // 
         // mInvGroupBS
         // 
         this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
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
         // mInvGroupSelectNone_BE
         // 
         this.mInvGroupSelectNone_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.mInvGroupSelectNone_BE.Location = new System.Drawing.Point(96, 519);
         this.mInvGroupSelectNone_BE.Name = "mInvGroupSelectNone_BE";
         this.mInvGroupSelectNone_BE.Size = new System.Drawing.Size(75, 23);
         this.mInvGroupSelectNone_BE.TabIndex = 70;
         this.mInvGroupSelectNone_BE.Text = "Select None";
         this.mInvGroupSelectNone_BE.Click += new System.EventHandler(this.mInvGroupSelectNone_BE_Click);
         // 
         // mInvGroupSelectAll_BE
         // 
         this.mInvGroupSelectAll_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.mInvGroupSelectAll_BE.Location = new System.Drawing.Point(14, 519);
         this.mInvGroupSelectAll_BE.Name = "mInvGroupSelectAll_BE";
         this.mInvGroupSelectAll_BE.Size = new System.Drawing.Size(75, 23);
         this.mInvGroupSelectAll_BE.TabIndex = 69;
         this.mInvGroupSelectAll_BE.Text = "Select All";
         this.mInvGroupSelectAll_BE.Click += new System.EventHandler(this.mInvGroupSelectAll_BE_Click);
         // 
         // mGroup_TC
         // 
         this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mGroup_TC.Location = new System.Drawing.Point(429, 12);
         this.mGroup_TC.Name = "mGroup_TC";
         this.mGroup_TC.SelectedTabPage = this.tabVendor;
         this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
         this.mGroup_TC.Size = new System.Drawing.Size(424, 547);
         this.mGroup_TC.TabIndex = 71;
         this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVendor});
         // 
         // tabVendor
         // 
         this.tabVendor.Controls.Add(this.mVend_GC);
         this.tabVendor.Controls.Add(this.btnVendorSelectNone);
         this.tabVendor.Controls.Add(this.btnVendorSelectAll);
         this.tabVendor.Name = "tabVendor";
         this.tabVendor.Size = new System.Drawing.Size(418, 541);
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
         this.mVend_GC.Size = new System.Drawing.Size(403, 496);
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
         // btnVendorSelectNone
         // 
         this.btnVendorSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnVendorSelectNone.Location = new System.Drawing.Point(84, 505);
         this.btnVendorSelectNone.Name = "btnVendorSelectNone";
         this.btnVendorSelectNone.Size = new System.Drawing.Size(75, 23);
         this.btnVendorSelectNone.TabIndex = 4;
         this.btnVendorSelectNone.Text = "Select None";
         this.btnVendorSelectNone.Click += new System.EventHandler(this.btnVendorSelectNone_Click);
         // 
         // btnVendorSelectAll
         // 
         this.btnVendorSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnVendorSelectAll.Location = new System.Drawing.Point(3, 506);
         this.btnVendorSelectAll.Name = "btnVendorSelectAll";
         this.btnVendorSelectAll.Size = new System.Drawing.Size(75, 23);
         this.btnVendorSelectAll.TabIndex = 3;
         this.btnVendorSelectAll.Text = "Select All";
         this.btnVendorSelectAll.Click += new System.EventHandler(this.btnVendorSelectAll_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCancel.Location = new System.Drawing.Point(870, 42);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 73;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // mUseFiltersButton
         // 
         this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.mUseFiltersButton.Location = new System.Drawing.Point(870, 13);
         this.mUseFiltersButton.Name = "mUseFiltersButton";
         this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
         this.mUseFiltersButton.TabIndex = 72;
         this.mUseFiltersButton.Text = "Use Filters";
         this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
         // 
         // xFilterForm13b
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(967, 571);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.mUseFiltersButton);
         this.Controls.Add(this.mGroup_TC);
         this.Controls.Add(this.mInvGroupSelectNone_BE);
         this.Controls.Add(this.mInvGroupSelectAll_BE);
         this.Controls.Add(this.mInvGroup_GC);
         this.Name = "xFilterForm13b";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "xFilterForm13b";
         this.Load += new System.EventHandler(this.xFilterForm13b_Load);
         this.Shown += new System.EventHandler(this.xFilterForm13b_Shown);
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
         this.mGroup_TC.ResumeLayout(false);
         this.tabVendor.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraGrid.GridControl mInvGroup_GC;
      private DevExpress.XtraGrid.Views.Grid.GridView mInvGroup_GV;
      private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
      /// <summary>
      /// Registered in mInvGroup_GC's view collection alongside the main view mInvGroup_GV. No code
      /// in this class reads it.
      /// </summary>
      private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
      private DevExpress.XtraEditors.SimpleButton mInvGroupSelectNone_BE;
      private DevExpress.XtraEditors.SimpleButton mInvGroupSelectAll_BE;
      private DevExpress.XtraTab.XtraTabControl mGroup_TC;
      private DevExpress.XtraTab.XtraTabPage tabVendor;
      private DevExpress.XtraGrid.GridControl mVend_GC;
      private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
      private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
      private DevExpress.XtraGrid.Columns.GridColumn colCompany;
      private DevExpress.XtraEditors.SimpleButton btnVendorSelectNone;
      private DevExpress.XtraEditors.SimpleButton btnVendorSelectAll;
      private DevExpress.XtraEditors.SimpleButton btnCancel;
      private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
      private System.Windows.Forms.BindingSource mVendBS;
      private System.Windows.Forms.BindingSource mInvGroupBS;
   }
}
