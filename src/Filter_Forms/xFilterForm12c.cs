/*
 * Runs a modal filter dialog that collects report settings. The user picks an end date, and the
 * hidden start date is kept 28 days earlier. The user also picks one grouping dimension
 * (department, category, default vendor or style), each with its own multi-select grid on a
 * header-less tab page, plus a store grid, a group-by-store choice and two add-on columns. Load
 * must create the bound lists before filling them, then clears every grid's selection. Either view
 * button validates the dates, writes the chosen lists to FilterSettings (an empty selection stands
 * for all rows), saves, and closes with OK, so ShowForm returns true; Cancel or a failed date
 * check leaves it false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;


namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm12c : DevExpress.XtraEditors.XtraForm
    {
        #region Class Scope Declarations

        /// <summary>
        /// Supplies every query in the Load methods; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The department, category, vendor and store lists stay null until ConfigureBindingSources
        /// runs. They are the live lists behind the grids, and the Set*Filter methods read them
        /// when nothing is selected.
        /// </summary>
        private EntityList<Model.Departments> mDept;
        private EntityList<Model.Categories> mCatg;
        private EntityList<Model.Vendor> mVend;
        private EntityList<Model.InvGroup> mInvGroup;
        /// <summary>
        /// Plain wrappers built from style main inventory items by LoadStyleDef, bound to the style
        /// grid through mStyleDefBS.
        /// </summary>
        private List<cStyleDefSimple> mStyleDef;
        /// <summary>
        /// Static, so every instance shares it and it keeps its value after a dialog closes.
        /// ShowForm clears it before the dialog opens and reads it after the dialog closes; the two
        /// view buttons and Cancel assign it.
        /// </summary>
        private static Boolean mResult;

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the persistence manager that all loading queries use.
        /// </summary>
        public xFilterForm12c(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Replaces the designer caption with the program name from company settings.
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }
        #endregion

        /// <summary>
        /// Creates a fresh dialog, shows it modally, disposes it, and reports whether a view button
        /// completed. mResult is cleared before showing, so a dialog closed any way other than a
        /// successful view button yields false.
        /// </summary>
        public static Boolean ShowForm(PersistenceManager pPersMgr)
        {

            xFilterForm12c lForm = new xFilterForm12c(pPersMgr);
            mResult = false;
            // Blocks until the dialog closes, which happens when a button sets DialogResult.
            lForm.ShowDialog();
            lForm.Dispose();

            // Read after Dispose; this works because mResult is static and not part of the
            // disposed instance.
            return mResult;
        }


        /// <summary>
        /// Runs the form's setup in a fixed order. Dates come first, then the lists are created and
        /// filled, every grid selection is cleared, and the two add-on column combos are populated.
        /// </summary>
        private void xFilterForm12_Load(object sender, EventArgs e)
        {

            // Defaults the end date to today, with the start 28 days earlier. For example, an end
            // on day 29 of a month gives a start on day 1.
            mDateFilter1end.EditValue = DateTime.Today;
            DateTime tempDate1 = mDateFilter1end.DateTime.AddDays(-28);
            mDateFilter1start.EditValue = tempDate1;

            // Pushes the end date to the last millisecond of its day so the range covers all of
            // today.
            FormatEndDate1();
            // Must run before the Load methods, because they call ReplaceRange and AddRange on
            // lists that are null until this call creates them.
            ConfigureBindingSources();
            LoadDept();
            LoadCategory();
            LoadVendor();
            LoadStyleDef();
            LoadInvGroup();
            // Starts every grid with nothing selected. An untouched grid therefore means all rows
            // when a view button is pressed.
            mDept_UnselectAll();
            mCatg_UnselectAll();
            mVend_UnselectAll();
            mInvGroup_UnselectAll();
            mStyleDef_UnselectAll();
            // The nine add-on column choices come from the company's configured field labels, in
            // this fixed order.
            List<Object> extracol = new List<Object>();
            extracol.Add(cCompany.Attribute2Label);
            extracol.Add(cCompany.Description2Label);
            extracol.Add(cCompany.Description3Label);
            extracol.Add(cCompany.Description4Label);
            extracol.Add(cCompany.UDF1Label);
            extracol.Add(cCompany.UDF2Label);
            extracol.Add(cCompany.UDF3Label);
            extracol.Add(cCompany.UDF4Label);
            extracol.Add(cCompany.UDF5Label);
            cmbExtraColumn.Properties.Items.AddRange(extracol);
            // The first add-on combo defaults to the first label (Attribute2Label).
            cmbExtraColumn.SelectedIndex = 0;
            cmbExtraColumn2.Properties.Items.AddRange(extracol);
            // The second add-on combo defaults to the third label (Description3Label), so by
            // default the two combos show different fields.
            cmbExtraColumn2.SelectedIndex = 2;
        }

        /// <summary>
        /// Swaps each binding source's design-time type for a live list. The later loads fill these
        /// same objects in place, so the grids show the rows without rebinding.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mDept = new EntityList<Model.Departments>();
            mDeptBS.DataSource = mDept;
            mCatg = new EntityList<Model.Categories>();
            mCatgBS.DataSource = mCatg;
            mVend = new EntityList<Model.Vendor>();
            mVendBS.DataSource = mVend;
            mInvGroup = new EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mStyleDef = new List<cStyleDefSimple>();
            mStyleDefBS.DataSource = mStyleDef;
        }

        /// <summary>
        /// Fills the department list from two helper queries: the first result replaces the
        /// contents and the second is appended. The whole list is then sorted by Description.
        /// </summary>
        private void LoadDept()
        {
            mDept.ReplaceRange(cPersistenceHelper.GetDepartments_Inactive(mPersMgr, false));
            mDept.AddRange(cPersistenceHelper.GetDepartments_Inactive(mPersMgr, null));
            mDept.ApplySort("Description", ListSortDirection.Ascending, false);
        }
        private void LoadCategory()
        {
            mCatg.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
            mCatg.AddRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, null));
            mCatg.ApplySort("Description", ListSortDirection.Ascending, false);
        }
        /// <summary>
        /// Vendors are sorted by Company, the column captioned Vendor Name, not by the code column.
        /// </summary>
        private void LoadVendor()
        {
            mVend.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mVend.AddRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, null));
            mVend.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Stores come from a single query and are sorted by DisplayName, the only column the store
        /// grid shows.
        /// </summary>
        private void LoadInvGroup()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Builds the style list through a temporary inventory list that is sorted by
        /// StyleDescription. The wrappers are then added in that order, so the style grid starts
        /// out alphabetical.
        /// </summary>
        private void LoadStyleDef()
        {
            EntityList<Inventory> lInv = new EntityList<Inventory>();
            lInv.ReplaceRange(cPersistenceHelper.GetInventory_IsStyleMainItem(mPersMgr, true));
            lInv.ApplySort("StyleDescription", ListSortDirection.Ascending, false);

            // Emptied first, so a second call rebuilds the list instead of appending duplicates.
            mStyleDef.Clear();
            cStyleDefSimple lStyle;
            foreach (Inventory lEasi in lInv)
            {
                lStyle = new cStyleDefSimple(lEasi);
                mStyleDef.Add(lStyle);
            }
        }

        /// <summary>
        /// Switches the header-less tab control to match the Group/Filter By choice, because the
        /// combo is the only way to change pages. The newly shown grid's selection is cleared, so a
        /// selection made earlier on that page does not carry over.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
                mDept_UnselectAll();
            } 
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
                mCatg_UnselectAll();
            } 
            else if (mGroup_CBE.Text == "Default Vendor")
            {
                mGroup_TC.SelectedTabPage = tabVendor;
                mVend_UnselectAll();
            }
            else if (mGroup_CBE.Text == "Style")
            {
                mGroup_TC.SelectedTabPage = tabStyle;
                mStyleDef_UnselectAll();
            }
            else
            {
                // Any other text, including an empty one, shows the add-on column page and clears
                // its filter text. With this page shown, neither view button writes the four list
                // settings or GroupBy.
                mGroup_TC.SelectedTabPage = tabAddOnColumn;
                txtAddOnFilter.Text="";
            }
        }

        #region Department Filter events
        /// <summary>
        /// Makes a plain click on the row indicator toggle just that row without affecting other
        /// selected rows. The event is marked handled so the grid's own click handling does not
        /// replace the selection. A click with Ctrl held, or a click outside the indicator, is left
        /// to the grid's normal multi-select behaviour.
        /// </summary>
        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridview = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridview.CalcHitInfo(e.Location);

                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!gridview.IsRowSelected(hi.RowHandle))
                        gridview.SelectRow(hi.RowHandle);
                    else
                        gridview.UnselectRow(hi.RowHandle);
                    // Refreshes the focused-cell colour after the toggle, since the toggled row
                    // may be the focused one.
                    mDept_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        /// <summary>
        /// Gives the focused cell the same blue as a selected row when its row is selected, and
        /// white otherwise. Without this, the focused cell would not show whether its row is part
        /// of the selection. The category, vendor, store and style versions below do the same for
        /// their grids.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle))
            {
                mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color lColor = System.Drawing.Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = lColor;
            }
        }
        /// <summary>
        /// Selects every row, then recolours the focused cell to match.
        /// </summary>
        private void mDept_SelectAllButton_Click(object sender, EventArgs e)
        {
            mDept_GV.SelectAll();
            mDept_GV_CheckSelectedRow();
        }
        private void mDept_SelectNoneButton_Click(object sender, EventArgs e)
        {
            mDept_UnselectAll();
        }
        /// <summary>
        /// Takes a snapshot of the selected handles before unselecting each one, so the loop does
        /// not walk a selection that is shrinking. It ends by recolouring the focused cell white.
        /// </summary>
        private void mDept_UnselectAll()
        {

            int[] selectedRows = this.mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                    this.mDept_GV.UnselectRow(rowHandle);
            }
            mDept_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Writes the departments to FilterSettings.DepartmentList: the selected rows if any exist,
        /// otherwise every loaded department. For example, 3 selected out of 10 stores 3 entities,
        /// and none selected stores all 10. It returns true on both paths.
        /// </summary>
        private Boolean SetDepartmentFilter()
        {
            ArrayList lArrayList = new ArrayList();
            int[] selectedRows = mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Model.Departments lDept;
                foreach (int rowHandle in selectedRows)
                {
                    // Each handle from GetSelectedRows is turned back into its bound entity, so
                    // the stored list holds Departments objects, not row indexes.
                    lDept = (Model.Departments)mDept_GV.GetRow(rowHandle);
                    lArrayList.Add(lDept);
                }
                WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = lArrayList;
                return true;
            }
            else
            {
                foreach (Model.Departments lDept in mDept)
                {
                    lArrayList.Add(lDept);
                }
                WindowsApplication2.Settings.FilterSettings.Default.DepartmentList = lArrayList;
                return true;
            }
        }
        #endregion

        #region Category Filter events
        /// <summary>
        /// Category version of the row-indicator toggle: a plain indicator click selects or
        /// unselects one row and suppresses the grid's default click.
        /// </summary>
        private void mCatg_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridview = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridview.CalcHitInfo(e.Location);

                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!gridview.IsRowSelected(hi.RowHandle))
                        gridview.SelectRow(hi.RowHandle);
                    else
                        gridview.UnselectRow(hi.RowHandle);
                    mCatg_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        private void mCatg_GV_CheckSelectedRow()
        {
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle))
            {
                mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color lColor = System.Drawing.Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = lColor;
            }
        }
        /// <summary>
        /// Select All button on the category page.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mCatg_GV.SelectAll();
            mCatg_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Select None button on the category page.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            mCatg_UnselectAll();
        }
        private void mCatg_UnselectAll()
        {

            int[] selectedRows = this.mCatg_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                    this.mCatg_GV.UnselectRow(rowHandle);
            }
            mCatg_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores the selected categories, or all loaded categories when none is selected, in
        /// FilterSettings.CategoryList. It always returns true.
        /// </summary>
        private Boolean SetCategoryFilter()
        {
            ArrayList lArrayList = new ArrayList();
            int[] selectedRows = mCatg_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Model.Categories lCatg;
                foreach (int rowHandle in selectedRows)
                {
                    lCatg = (Model.Categories)mCatg_GV.GetRow(rowHandle);
                    lArrayList.Add(lCatg);
                }
                WindowsApplication2.Settings.FilterSettings.Default.CategoryList = lArrayList;
                return true;
            }
            else
            {
                foreach (Model.Categories lCatg in mCatg)
                {
                    lArrayList.Add(lCatg);
                }
                WindowsApplication2.Settings.FilterSettings.Default.CategoryList = lArrayList;
                return true;
            }
        }
        #endregion

        #region Vendor Filter events
        /// <summary>
        /// Vendor version of the row-indicator toggle.
        /// </summary>
        private void mVend_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridview = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridview.CalcHitInfo(e.Location);

                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!gridview.IsRowSelected(hi.RowHandle))
                        gridview.SelectRow(hi.RowHandle);
                    else
                        gridview.UnselectRow(hi.RowHandle);
                    mVend_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        private void mVend_GV_CheckSelectedRow()
        {
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            {
                mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color lColor = System.Drawing.Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = lColor;
            }
        }
        /// <summary>
        /// Select All button on the vendor page.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            mVend_GV.SelectAll();
            mVend_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Select None button on the vendor page.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            mVend_UnselectAll();
        }
        private void mVend_UnselectAll()
        {

            int[] selectedRows = this.mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                    this.mVend_GV.UnselectRow(rowHandle);
            }
            mVend_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores the selected vendors, or every loaded vendor when none is selected, in
        /// FilterSettings.VendorList. It always returns true.
        /// </summary>
        private Boolean SetVendorFilter()
        {
            ArrayList lArrayList = new ArrayList();
            int[] selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Model.Vendor lVend;
                foreach (int rowHandle in selectedRows)
                {
                    lVend = (Model.Vendor)mVend_GV.GetRow(rowHandle);
                    lArrayList.Add(lVend);
                }
                WindowsApplication2.Settings.FilterSettings.Default.VendorList = lArrayList;
                return true;
            }
            else
            {
                foreach (Model.Vendor lVend in mVend)
                {
                    lArrayList.Add(lVend);
                }
                WindowsApplication2.Settings.FilterSettings.Default.VendorList = lArrayList;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Closes the dialog without writing any settings; setting DialogResult ends ShowDialog.
        /// mResult is set false explicitly, so ShowForm reports no result.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }

        #region InvGroup/Store Filter events
        /// <summary>
        /// Store-grid version of the row-indicator toggle. The store grid sits outside the tab
        /// control and stays visible whatever grouping is chosen.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridview = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridview.CalcHitInfo(e.Location);

                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!gridview.IsRowSelected(hi.RowHandle))
                        gridview.SelectRow(hi.RowHandle);
                    else
                        gridview.UnselectRow(hi.RowHandle);
                    mInvGroup_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
            {
                mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color lColor = System.Drawing.Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = lColor;
            }
        }
        private void mInvGroupSelectAll_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_GV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }
        private void mInvGroupSelectNone_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }
        /// <summary>
        /// Clears the store selection. It is called from Load, from the Shown event and from the
        /// store grid's Select None button.
        /// </summary>
        private void mInvGroup_UnselectAll()
        {

            int[] selectedRows = this.mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                    this.mInvGroup_GV.UnselectRow(rowHandle);
            }
            mInvGroup_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores the selected stores, or every loaded store when none is selected, in
        /// FilterSettings.InvGroupList. Both view buttons call it whichever grouping tab is
        /// showing.
        /// </summary>
        private Boolean SetInvGroupFilter()
        {
            ArrayList lArrayList = new ArrayList();
            int[] selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Model.InvGroup lInvGroup;
                foreach (int rowHandle in selectedRows)
                {
                    lInvGroup = (Model.InvGroup)mInvGroup_GV.GetRow(rowHandle);
                    lArrayList.Add(lInvGroup);
                }
                WindowsApplication2.Settings.FilterSettings.Default.InvGroupList = lArrayList;
                return true;
            }
            else
            {
                foreach (Model.InvGroup lInvGroup in mInvGroup)
                {
                    lArrayList.Add(lInvGroup);
                }
                WindowsApplication2.Settings.FilterSettings.Default.InvGroupList = lArrayList;
                return true;
            }
        }
        #endregion

        #region Style Tab events
        /// <summary>
        /// Style version of the row-indicator toggle. It is wired to the style grid's view, so the
        /// sender is a GridView.
        /// </summary>
        private void mStyleDef_GC_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridview = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridview.CalcHitInfo(e.Location);

                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!gridview.IsRowSelected(hi.RowHandle))
                        gridview.SelectRow(hi.RowHandle);
                    else
                        gridview.UnselectRow(hi.RowHandle);
                    mStyleDef_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        private void mStyleDef_GV_CheckSelectedRow()
        {
            if (!mStyleDef_GV.IsRowSelected(mStyleDef_GV.FocusedRowHandle))
            {
                mStyleDef_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color lColor = System.Drawing.Color.FromArgb(83, 155, 215);
                mStyleDef_GV.Appearance.FocusedCell.BackColor = lColor;
            }
        }
        private void mStyleDef_UnselectAll()
        {

            int[] selectedRows = this.mStyleDef_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                    this.mStyleDef_GV.UnselectRow(rowHandle);
            }
            mStyleDef_GV_CheckSelectedRow();
        }
        private void buttonStyleSelectAll_Click(object sender, EventArgs e)
        {
            mStyleDef_GV.SelectAll();
            mStyleDef_GV_CheckSelectedRow();
        }

        private void buttonStyleSelectNone_Click(object sender, EventArgs e)
        {
            mStyleDef_UnselectAll();
        }
        /// <summary>
        /// Unlike the other filters, this stores StyleDescription strings rather than the row
        /// objects. Readers of FilterSettings.StyleDescription therefore get text values. An empty
        /// selection stores every loaded style's description.
        /// </summary>
        private Boolean SetStyleFilter()
        {
            ArrayList lArrayList = new ArrayList();
            int[] selectedRows = mStyleDef_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                cStyleDefSimple lEasi;
                foreach (int rowHandle in selectedRows)
                {
                    lEasi = (cStyleDefSimple)mStyleDef_GV.GetRow(rowHandle);
                    lArrayList.Add(lEasi.StyleDescription);
                }
                WindowsApplication2.Settings.FilterSettings.Default.StyleDescription = lArrayList;
                return true;
            }
            else
            {
                foreach (cStyleDefSimple lEasi in mStyleDef)
                {
                    lArrayList.Add(lEasi.StyleDescription);
                }
                WindowsApplication2.Settings.FilterSettings.Default.StyleDescription = lArrayList;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the end date at 23:59:59.999 of the same day, so a value anywhere on that day
        /// counts as within the range. For example, D at 00:00 becomes D at 23:59:59.999. EditValue
        /// must already hold a DateTime, or the casts throw.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime lEndDate1 =
                new DateTime((((DateTime)mDateFilter1end.EditValue).Year), (((DateTime)mDateFilter1end.EditValue).Month), (((DateTime)mDateFilter1end.EditValue).Day), 23, 59, 59, 999);
            mDateFilter1end.EditValue = lEndDate1;
        }

        /// <summary>
        /// Validates the date range and, only if it is valid, copies both dates into
        /// CompanySettings. It returns false without storing anything when
        /// cFilterFormLayout.DatesEntered rejects the two editors or the end precedes the start. In
        /// the second case the user is also shown a message.
        /// </summary>
        private Boolean SetDate1Filter()
        {
            if (!cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            // The end is normalised again here, because the user may have changed the end date
            // since Load.
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        /// <summary>
        /// Print-out path. When the dates pass, it writes the list for the visible grouping tab and
        /// blanks the other three with empty lists, so a report sees only one active dimension. It
        /// then records the add-on columns, stores, group-by-store choice and report type, saves,
        /// and closes with OK. On a date failure nothing is written and the dialog stays open.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {

            Boolean lResult = SetDate1Filter();
            if (lResult)
            {
                if (mGroup_TC.SelectedTabPage == tabDepartment)
                {
                    SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                }
                else if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    SetCategoryFilter();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                }
                else if (mGroup_TC.SelectedTabPage == tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    SetVendorFilter();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    // The setting stores "Vendor", even though the combo item and tab caption read
                    // "Default Vendor".
                    FilterSettings.Default.GroupBy = "Vendor";
                }
                else if (mGroup_TC.SelectedTabPage==tabStyle)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    SetStyleFilter();
                    FilterSettings.Default.GroupBy = "Style";
                }
                // The combos hold the labels from cCompany, so these settings store label text,
                // not internal field names.
                FilterSettings.Default.AddOnColumnField = cmbExtraColumn.Text;
                FilterSettings.Default.AddOnColumn2Field = cmbExtraColumn2.Text;
                SetInvGroupFilter();
                // Stores the exact combo text: "First", "Second" or "Don't Group By Store".
                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;
                // This report type value is the only difference from btnViewGrid_Click, so the two
                // handlers must be kept in step.
                FilterSettings.Default.ReportType = "PrintOut";
                mResult = true;
                // Persists FilterSettings before closing, so the values outlive this dialog.
                FilterSettings.Default.Save();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Repeats the store-grid clear once the form is on screen, so the store grid starts with
        /// no selected rows when first displayed.
        /// </summary>
        private void xFilterForm12a_Shown(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }

        /// <summary>
        /// Keeps the hidden, read-only start date 28 days before the end date whenever the end
        /// changes. A cleared editor, whose value is not a DateTime, is ignored and leaves the
        /// start unchanged.
        /// </summary>
        private void mDateFilter1end_DateTimeChanged(object sender, EventArgs e)
        {
            if (!(mDateFilter1end.EditValue is DateTime)) return;
            DateTime tempDate1 = mDateFilter1end.DateTime.AddDays(-28);
            mDateFilter1start.EditValue = tempDate1;
        }

        /// <summary>
        /// Grid path, identical to mUseFiltersButton_Click except that ReportType is set to "Grid".
        /// </summary>
        private void btnViewGrid_Click(object sender, EventArgs e)
        {
            Boolean lResult = SetDate1Filter();
            if (lResult)
            {
                if (mGroup_TC.SelectedTabPage == tabDepartment)
                {
                    SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                }
                else if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    SetCategoryFilter();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                }
                else if (mGroup_TC.SelectedTabPage == tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    SetVendorFilter();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Vendor";
                }
                else if (mGroup_TC.SelectedTabPage == tabStyle)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    SetStyleFilter();
                    FilterSettings.Default.GroupBy = "Style";
                }
                FilterSettings.Default.AddOnColumnField = cmbExtraColumn.Text;
                FilterSettings.Default.AddOnColumn2Field = cmbExtraColumn2.Text;
                SetInvGroupFilter();
                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;
                // The report type tells the caller to show the grid view instead of the print-out.
                FilterSettings.Default.ReportType = "Grid";
                mResult = true;
                FilterSettings.Default.Save();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
