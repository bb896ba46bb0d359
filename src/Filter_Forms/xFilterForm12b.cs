/*
 * Lets the user pick stores plus departments, categories or default vendors, then writes the
 * chosen entity lists and their codes into FilterSettings.Default and saves them. Callers use the
 * static ShowForm, which builds the form, resets the static result, shows it modally and returns
 * whether "Use Filters" was pressed. On Load, four EntityLists are created, bound to the grids and
 * filled through cPersistenceHelper, every grid's selection is cleared and the static summary
 * strings are reset. Plain clicks toggle row selection, and the Group/Filter combo picks which tab
 * page, and so which single criterion, is saved. The static result and summary strings outlive the
 * disposed form, so ShowForm and GetFilterInfo can read what the last "Use Filters" click
 * produced.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using Model;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm12b : XtraForm
    {
        /// <summary>
        /// Passed in by the caller; every load query in this form runs through it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Created in ConfigureBindingSources, so that method must run before any Load method,
        /// which would otherwise call ReplaceRange on a null field.
        /// </summary>
        private EntityList<Departments> mDept;
        private EntityList<Categories> mCatg;
        private EntityList<Vendor> mVend;
        private EntityList<InvGroup> mInvGroup;

        /// <summary>
        /// Static so ShowForm can still read it after the dialog has been disposed; only the Use
        /// Filters handler sets it to true.
        /// </summary>
        private static bool mResult;

        /// <summary>
        /// Comma-joined summaries built by the Set*Filter methods and read by GetFilterInfo; being
        /// static, they keep the last run's text after the form is gone.
        /// </summary>
        private static string storeInfo;
        private static string deptInfo;
        private static string catgInfo;
        private static string vendInfo;

        public xFilterForm12b(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Overrides the designer caption with the program name from settings.
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Returns true only when the dialog was closed through Use Filters; Cancel leaves it
        /// false.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm12b frm = new xFilterForm12b(pPersMgr);
            // Reset before showing, so a true left over from an earlier dialog cannot leak into
            // this call's result.
            mResult = false;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the result has been captured.
            frm.Dispose();
            return mResult;
        }

        private void xFilterForm12b_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadDept();
            LoadCategory();
            LoadVendor();
            LoadInvGroup();

            // Starts every grid with no rows selected, so an untouched grid falls into the
            // select-all branch of its Set*Filter method.
            mDept_UnselectAll();
            mCatg_UnselectAll();
            mVend_UnselectAll();
            mInvGroup_UnselectAll();

            // The Set*Filter methods append to these strings, so they must start empty on each
            // load; otherwise the names would be added to the previous dialog's text.
            storeInfo = "";
            deptInfo = "";
            catgInfo = "";
            vendInfo = "";
        }

        /// <summary>
        /// Replaces the designer's type-only data sources with live lists, so whatever the Load
        /// methods put in these lists appears in the grids.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mDept = new EntityList<Departments>();
            mDeptBS.DataSource = mDept;

            mCatg = new EntityList<Categories>();
            mCatgBS.DataSource = mCatg;

            mVend = new EntityList<Vendor>();
            mVendBS.DataSource = mVend;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadDept()
        {
            // The list ends up holding the results of both calls: the call with false replaces any
            // current contents, and the call with null is appended after it.
            mDept.ReplaceRange(cPersistenceHelper.GetDepartments_Inactive(mPersMgr, false));
            mDept.AddRange(cPersistenceHelper.GetDepartments_Inactive(mPersMgr, null));

            // Sorts on the same field the Department column shows, so rows appear in alphabetical
            // order.
            mDept.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        private void LoadCategory()
        {
            mCatg.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
            mCatg.AddRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, null));

            mCatg.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        private void LoadVendor()
        {
            mVend.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mVend.AddRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, null));

            // Sorts by Company, the Vendor Name column, even though the Vendor Code column is
            // shown first.
            mVend.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        private void LoadInvGroup()
        {
            // Stores come from a single query, unlike the other three lists.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Tab headers are hidden, so this combo is the only way to change pages, and the compared
        /// texts must match the combo items exactly. Switching pages clears the newly shown grid's
        /// selection; only the page visible at Use Filters time is saved.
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
        }

        #region "Department"

        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Without Ctrl held, a click on a cell toggles just that row, so plain clicks build up
            // a multi-row selection like check boxes. With Ctrl held, the grid's own multi-select
            // handling runs instead.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                // Maps the mouse point to a grid element; only cell hits are toggled, so clicks on
                // headers or empty space keep the grid's default behaviour.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);

                // Toggle selection when a user clicks a row.
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);

                    mDept_GV_CheckSelectedRow();   

                    // Prevent editors from being activated.
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        /// <summary>
        /// The focused-cell appearance has its own back color, which would hide whether the focused
        /// row is selected. This sets it to the SelectedRow blue when the focused row is selected
        /// and to white when it is not, so it must run after every selection change.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle))
            {
                mDept_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color myColor = Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = myColor;
            }
        }

        private void mDept_SelectAllButton_Click(object sender, EventArgs e)
        {
            // Selects every row, then recolors the focused cell to match.
            mDept_GV.SelectAll();
            mDept_GV_CheckSelectedRow();
        }

        private void mDept_SelectNoneButton_Click(object sender, EventArgs e)
        {
            mDept_UnselectAll();
        }

        private void mDept_UnselectAll()
        {
            // With nothing selected, only the focused-cell color refresh runs.
            int[] selectedRows = mDept_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mDept_GV.UnselectRow(rowHandle);
                }
            }
            mDept_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Saves the selected departments' entities and DepartmentCode values to FilterSettings and
        /// builds deptInfo. An empty selection is treated as all departments, and the method
        /// returns true on both paths.
        /// </summary>
        private Boolean SetDepartmentFilter()
        {
            ArrayList deptList = new ArrayList();
            ArrayList deptListIds = new ArrayList();

            int[] selectedRows = mDept_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                // When every row is selected, the summary is set to "All Departments" before the
                // loop, so no names are joined. Example: with rows "Deli " and "Bakery" selected
                // out of five, deptInfo becomes "Deli, Bakery", in GetSelectedRows order.
                if (selectedRows.Length == mDept.Count) deptInfo = "All Departments";
                foreach (int rowHandle in selectedRows)
                {
                    // GetRow returns the bound Departments entity for the handle; the entity goes
                    // in one list and its code in the other.
                    Departments dept = (Departments)mDept_GV.GetRow(rowHandle);
                    deptList.Add(dept);
                    deptListIds.Add(dept.DepartmentCode);

                    if (deptInfo != "All Departments")
                    {
                        if (deptInfo != "")
                            deptInfo = deptInfo + ", ";

                        deptInfo = deptInfo + dept.Description.Trim();
                    }
                }

                FilterSettings.Default.DepartmentList = deptList;
                FilterSettings.Default.DepartmentListIds = deptListIds;
                return true;
            }
            else
            {
                // No selection: every department is saved, in the list's sorted order.
                deptInfo = "All Departments";
                foreach (Departments dept in mDept)
                {
                    deptList.Add(dept);
                    deptListIds.Add(dept.DepartmentCode);
                }

                FilterSettings.Default.DepartmentList = deptList;
                FilterSettings.Default.DepartmentListIds = deptListIds;
                return true;
            }
        }

        #endregion

        #region "Category"

        private void mCatg_GV_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Same focused-cell recoloring as the department grid, applied to the category grid.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow()
        {
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle))
            {
                mCatg_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color myColor = Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = myColor;
            }
        }

        /// <summary>
        /// Handles the Category page's Select All button.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mCatg_GV.SelectAll();
            mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Handles the Category page's Select None button.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            mCatg_UnselectAll();
        }

        private void mCatg_UnselectAll()
        {
            int[] selectedRows = mCatg_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mCatg_GV.UnselectRow(rowHandle);
                }
            }
            mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rules as SetDepartmentFilter, using CategoryCode for the ids and Description for
        /// the summary text.
        /// </summary>
        private Boolean SetCategoryFilter()
        {
            ArrayList catgList = new ArrayList();
            ArrayList catgListIds = new ArrayList();

            int[] selectedRows = mCatg_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                // A full selection gives "All Categories"; a partial one joins the trimmed
                // descriptions, e.g. "Frozen, Produce".
                if (selectedRows.Length == mCatg.Count) catgInfo = "All Categories";
                foreach (int rowHandle in selectedRows)
                {
                    Categories catg = (Categories)mCatg_GV.GetRow(rowHandle);
                    catgList.Add(catg);
                    catgListIds.Add(catg.CategoryCode);

                    if (catgInfo != "All Categories")
                    {
                        if (catgInfo != "")
                            catgInfo = catgInfo + ", ";

                        catgInfo = catgInfo + catg.Description.Trim();
                    }
                }

                FilterSettings.Default.CategoryList = catgList;
                FilterSettings.Default.CategoryListIds = catgListIds;
                return true;
            }
            else
            {
                catgInfo = "All Categories";
                foreach (Categories catg in mCatg)
                {
                    catgList.Add(catg);
                    catgListIds.Add(catg.CategoryCode);
                }

                FilterSettings.Default.CategoryList = catgList;
                FilterSettings.Default.CategoryListIds = catgListIds;
                return true;
            }

        }

        #endregion

        #region "Vendor"

        /// <summary>
        /// Same plain-click toggle as the department grid, applied to the vendor grid.
        /// </summary>
        private void mVend_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);

                // Toggle selection when a user clicks a row.
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);

                    mVend_GV_CheckSelectedRow();

                    // Prevent editors from being activated.
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focused-cell recoloring as the department grid, applied to the vendor grid.
        /// </summary>
        private void mVend_GV_CheckSelectedRow()
        {
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            {
                mVend_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color myColor = Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = myColor;
            }
        }

        /// <summary>
        /// Handles the Default Vendor page's Select All button.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            mVend_GV.SelectAll();
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Handles the Default Vendor page's Select None button.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            mVend_UnselectAll();
        }

        private void mVend_UnselectAll()
        {
            int[] selectedRows = mVend_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mVend_GV.UnselectRow(rowHandle);
                }
            }
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rules as SetDepartmentFilter, but ids come from VendorCode and the summary uses the
        /// trimmed Company, not the code.
        /// </summary>
        private Boolean SetVendorFilter()
        {
            ArrayList vendList = new ArrayList();
            ArrayList vendListIds = new ArrayList();

            int[] selectedRows = mVend_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                if (selectedRows.Length == mVend.Count) vendInfo = "All Vendors";
                foreach (int rowHandle in selectedRows)
                {
                    Vendor vend = (Vendor)mVend_GV.GetRow(rowHandle);
                    vendList.Add(vend);
                    vendListIds.Add(vend.VendorCode);
                    if (vendInfo != "All Vendors")
                    {
                        if (vendInfo != "")
                            vendInfo = vendInfo + ", ";

                        vendInfo = vendInfo + vend.Company.Trim();
                    }
                }

                FilterSettings.Default.VendorList = vendList;
                FilterSettings.Default.VendorListIds = vendListIds;
                return true;
            }
            else
            {
                vendInfo = "All Vendors";
                foreach (Vendor vend in mVend)
                {
                    vendList.Add(vend);
                    vendListIds.Add(vend.VendorCode);
                }

                FilterSettings.Default.VendorList = vendList;
                FilterSettings.Default.VendorListIds = vendListIds;
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Leaves FilterSettings untouched; setting DialogResult closes the modal dialog, and
        /// ShowForm then returns false.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }

        #region "InvGroup"

        /// <summary>
        /// Same plain-click toggle as the department grid, applied to the store grid.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);

                // Toggle selection when a user clicks a row.
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);

                    mInvGroup_GV_CheckSelectedRow();

                    // Prevent editors from being activated.
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
            {
                mInvGroup_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color myColor = Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = myColor;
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

        private void mInvGroup_UnselectAll()
        {
            int[] selectedRows = mInvGroup_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mInvGroup_GV.UnselectRow(rowHandle);
                }
            }
            mInvGroup_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Stores the selected InvGroup entities and InvGroupId values. Note the id list is saved
        /// as InvGroupIdList, not in the *ListIds pattern used by the other criteria.
        /// </summary>
        private Boolean SetInvGroupFilter()
        {
            ArrayList storeList = new ArrayList();
            ArrayList storeListIds = new ArrayList();

            int[] selectedRows = mInvGroup_GV.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                // A full selection gives "All Stores"; a partial one joins the trimmed DisplayName
                // values.
                if (selectedRows.Length == mInvGroup.Count) storeInfo = "All Stores";
                foreach (int rowHandle in selectedRows)
                {
                    InvGroup invg = (InvGroup)mInvGroup_GV.GetRow(rowHandle);
                    storeList.Add(invg);
                    storeListIds.Add(invg.InvGroupId);

                    if (storeInfo != "All Stores")
                    {
                        if (storeInfo != "")
                            storeInfo = storeInfo + ", ";

                        storeInfo = storeInfo + invg.DisplayName.Trim();
                    }
                }
                FilterSettings.Default.InvGroupList = storeList;
                FilterSettings.Default.InvGroupIdList = storeListIds;
                return true;
            }
            else
            {
                // No store selected means every store is saved.
                foreach (InvGroup inv in mInvGroup)
                {
                    storeList.Add(inv);
                    storeListIds.Add(inv.InvGroupId);
                }

                storeInfo = "All Stores";
                FilterSettings.Default.InvGroupList = storeList;
                FilterSettings.Default.InvGroupIdList = storeListIds;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Only the visible page's criterion is built; the other two entity lists are emptied, so
        /// downstream code sees a single criterion. The vendor page writes GroupBy "Vendor", not
        /// the combo text "Default Vendor", and GetFilterInfo matches on that value.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (mGroup_TC.SelectedTabPage == tabDepartment)
            {
                SetDepartmentFilter();
                FilterSettings.Default.CategoryList = new ArrayList();
                FilterSettings.Default.VendorList = new ArrayList();
                FilterSettings.Default.GroupBy = "Department";
            }
            else if (mGroup_TC.SelectedTabPage == tabCategory)
            {
                FilterSettings.Default.DepartmentList = new ArrayList();
                SetCategoryFilter();
                FilterSettings.Default.VendorList = new ArrayList();
                FilterSettings.Default.GroupBy = "Category";
            }
            else if (mGroup_TC.SelectedTabPage == tabVendor)
            {
                FilterSettings.Default.DepartmentList = new ArrayList();
                FilterSettings.Default.CategoryList = new ArrayList();
                SetVendorFilter();                
                FilterSettings.Default.GroupBy = "Vendor";
            }

            // The store filter is applied whichever page is shown.
            SetInvGroupFilter();

            // Saves the combo text, "First" or "Second".
            FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;

            mResult = true;
            FilterSettings.Default.Save();

            // Setting DialogResult closes the dialog, and ShowForm returns the true set above.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds a one-line summary from the last Use Filters run. Example: storeInfo "All
        /// Stores", GroupBy "Department" and deptInfo "Deli, Bakery" give "Stores: All Stores;
        /// Departments: Deli, Bakery". Any other GroupBy gives only the stores part.
        /// </summary>
        public static string GetFilterInfo()
        {
            string filterInfo = "";

            // Exceptions are swallowed; the method then returns whatever text had been built,
            // which is at least "Stores: " plus the store summary once that line has run.
            try
            {
                filterInfo = "Stores: " + storeInfo;                

                if (FilterSettings.Default.GroupBy == "Department")
                {
                    filterInfo = filterInfo + ";    Departments: " + deptInfo;
                }
                else if (FilterSettings.Default.GroupBy == "Category")
                {
                    filterInfo = filterInfo + ";    Categories: " + catgInfo;
                }
                else if (FilterSettings.Default.GroupBy == "Vendor")
                {
                    filterInfo = filterInfo + ";    Vendors: " + vendInfo;
                }
            }
            catch
            {
            }
            return filterInfo;
        }

        /// <summary>
        /// Wired to Shown; clears the store grid's selection a second time, after Load's clearing,
        /// once the form is on screen.
        /// </summary>
        private void xFilterForm12a_Shown(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }
    }
}
