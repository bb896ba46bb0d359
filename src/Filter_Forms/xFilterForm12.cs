/*
 * A modal dialog that gathers a date range and one grouping choice (department, category or
 * default vendor) with the rows picked in that group's grid, and writes them into the shared
 * settings objects. ShowForm builds the form, blocks on ShowDialog, and returns the static
 * mResult, which only the Use Filters path sets to true. On load, both date editors get today,
 * each of the three entity lists is created, bound and filled, and the combo box then switches
 * between the tab pages, whose headers are hidden. On Use Filters, the date range is validated
 * first. Only the visible tab's list is then filled, the other two lists are reset to empty, and
 * FilterSettings is saved.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using IdeaBlade.Persistence;
using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm12 : XtraForm
    {
        /// <summary>
        /// Supplied by ShowForm through the constructor and used only by the Load* methods to query
        /// the three lists.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// The three lists below stay null until ConfigureBindingSources runs in Load. The
        /// Set*Filter methods enumerate them when no grid row is selected.
        /// </summary>
        EntityList<Departments> mDept;
        EntityList<Categories> mCatg;
        EntityList<Model.Vendor> mVend;

        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed. ShowForm clears it
        /// before each dialog, and the Use Filters and Cancel handlers set it.
        /// </summary>
        static bool mResult;

        /// <summary>
        /// Only stores the manager and sets the title. No data is queried until the Load event.
        /// </summary>
        public xFilterForm12(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Returns true only when Use Filters passed the date check. Cancel leaves mResult false,
        /// and the form has no control box to close it another way.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm12 _form = new xFilterForm12(pPersMgr);
            mResult = false;

            // ShowDialog returns once a handler sets DialogResult. A form shown modally is not
            // disposed on close, so it is disposed explicitly here.
            _form.ShowDialog();
            _form.Dispose();

            return mResult;
        }

        private void xFilterForm12_Load(object sender, EventArgs e)
        {
            // Both dates start at today. FormatEndDate1 then moves the end to 23:59:59.999, so the
            // default range covers the whole of the current day.
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();

            // ConfigureBindingSources must run before the Load* calls, because they call methods
            // on the lists it creates. The designer bound the BindingSources only to the entity
            // types.
            ConfigureBindingSources();
            LoadDept();
            LoadCategory();
            LoadVendor();
        }
        
        private void ConfigureBindingSources()
        {
            mDept = new IdeaBlade.Persistence.EntityList<Departments>();
            mDeptBS.DataSource = mDept;

            mCatg = new IdeaBlade.Persistence.EntityList<Categories>();
            mCatgBS.DataSource = mCatg;

            mVend = new IdeaBlade.Persistence.EntityList<Model.Vendor>();
            mVendBS.DataSource = mVend;
        }
        private void LoadDept()
        {
            // The list ends up holding the rows returned for false, followed by the rows returned
            // for null, and is then sorted by Description.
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
        private void LoadVendor()
        {
            mVend.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            mVend.AddRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, null));

            // Vendors are sorted by Company, the "Vendor Name" column, not by the vendor code.
            mVend.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// The Text comparisons must match the combo's item strings exactly. Any other text changes
        /// nothing. The grid on the newly shown page has its selection cleared.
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

        /// <summary>
        /// Without Ctrl, a click on a row indicator toggles just that row and keeps the rest of the
        /// selection. For example, with rows 1 and 3 selected, clicking row 5's indicator gives 1,
        /// 3 and 5; clicking row 3's then gives 1 and 5. Setting Handled stops the grid's own click
        /// handling from replacing the selection. With Ctrl held, the grid's default multi-select
        /// applies.
        /// </summary>
        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((!((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                GridView _view = sender as GridView;
                GridHitInfo _hit = _view.CalcHitInfo(e.Location);

                if (_hit.HitTest == GridHitTest.RowIndicator)
                {
                    if (!_view.IsRowSelected(_hit.RowHandle))
                        _view.SelectRow(_hit.RowHandle);
                    else
                        _view.UnselectRow(_hit.RowHandle);

                    mDept_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        /// <summary>
        /// The focused cell has its own appearance, so this recolors it to the SelectedRow back
        /// color when the focused row is selected and to white otherwise. Without this, a selected
        /// focused row would show a white cell.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            // Check/Uncheck Selected Row
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle))
            {
                mDept_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color _color = System.Drawing.Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = _color;
            } 
        }
        /// <summary>
        /// Recolors afterwards, because the focused row is now selected.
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
        /// Unselects each selected handle one by one, then resets the focused-cell color.
        /// </summary>
        private void mDept_UnselectAll()
        {
            int[] _selected_rows = mDept_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            { 
                foreach (int _row in _selected_rows)
                {
                    mDept_GV.UnselectRow(_row);
                }
            }

            mDept_GV_CheckSelectedRow();
        }
        /// <summary>
        /// An empty selection counts as "all": every loaded department goes into the list. For
        /// example, with 0 of 12 rows selected, all 12 are stored. The entity objects themselves
        /// are stored, not their descriptions. Both branches return true, and the caller ignores
        /// the result.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList _department_arr = new ArrayList();

            int[] _selected_rows = mDept_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            {
                foreach (int _row in _selected_rows)
                {
                    Departments _dept = (Departments)mDept_GV.GetRow(_row);

                    _department_arr.Add(_dept);
                }

                FilterSettings.Default.DepartmentList = _department_arr;

                return true;
            }
            else
            {
                foreach (Departments _dept in mDept)
                {
                    _department_arr.Add(_dept);
                }

                FilterSettings.Default.DepartmentList = _department_arr;

                return true;
            }
        }

        /// <summary>
        /// Same row-indicator toggle as the department grid, applied to the category grid.
        /// </summary>
        private void mCatg_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((!((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                GridView _view = sender as GridView;
                GridHitInfo _hit = _view.CalcHitInfo(e.Location);

                if (_hit.HitTest == GridHitTest.RowIndicator)
                {
                    if (!_view.IsRowSelected(_hit.RowHandle))
                        _view.SelectRow(_hit.RowHandle);
                    else
                        _view.UnselectRow(_hit.RowHandle);

                    mCatg_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        /// <summary>
        /// Keeps the category grid's focused cell colored to match whether its row is selected.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow()
        {
            // Check/Uncheck Selected Row
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle))
            {
                mCatg_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color _color = System.Drawing.Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = _color;
            } 
        }
        /// <summary>
        /// Category tab "Select All" button.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mCatg_GV.SelectAll();

            mCatg_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Category tab "Select None" button.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            mCatg_UnselectAll();
        }
        private void mCatg_UnselectAll()
        {
            int[] _selected_rows = mCatg_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            {
                foreach (int _row in _selected_rows)
                {
                    mCatg_GV.UnselectRow(_row);
                }
            }

            mCatg_GV_CheckSelectedRow();
        }
        /// <summary>
        /// As with departments, an empty selection stores every loaded category.
        /// </summary>
        private bool SetCategoryFilter()
        {
            ArrayList _category_arr = new ArrayList();

            int[] _selected_rows = mCatg_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            {
                foreach (int _row in _selected_rows)
                {
                    Categories _catg = (Categories)mCatg_GV.GetRow(_row);

                    _category_arr.Add(_catg);
                }

                FilterSettings.Default.CategoryList = _category_arr;

                return true;
            }
            else
            {
                foreach (Categories _catg in mCatg)
                {
                    _category_arr.Add(_catg);
                }

                FilterSettings.Default.CategoryList = _category_arr;

                return true;
            }
        }

        /// <summary>
        /// Same row-indicator toggle, applied to the vendor grid.
        /// </summary>
        private void mVend_GV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((!((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                GridView _view = sender as GridView;
                GridHitInfo _hit = _view.CalcHitInfo(e.Location);

                if (_hit.HitTest == GridHitTest.RowIndicator)
                {
                    if (!_view.IsRowSelected(_hit.RowHandle))
                        _view.SelectRow(_hit.RowHandle);
                    else
                        _view.UnselectRow(_hit.RowHandle);

                    mVend_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        /// <summary>
        /// Matches the vendor grid's focused-cell color to the focused row's selection state.
        /// </summary>
        private void mVend_GV_CheckSelectedRow()
        {
            // Check/Uncheck Selected Row
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            {
                mVend_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color _color = System.Drawing.Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = _color;
            }
        }
        /// <summary>
        /// Vendor tab "Select All" button.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            mVend_GV.SelectAll();

            mVend_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Vendor tab "Select None" button.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            mVend_UnselectAll();
        }
        private void mVend_UnselectAll()
        {
            int[] _selected_rows = mVend_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            {
                foreach (int _row in _selected_rows)
                {
                    mVend_GV.UnselectRow(_row);
                }
            }

            mVend_GV_CheckSelectedRow();
        }
        /// <summary>
        /// An empty selection stores every loaded vendor. The objects are Model.Vendor entities.
        /// </summary>
        private bool SetVendorFilter()
        {
            ArrayList _vendor_arr = new ArrayList();

            int[] _selected_rows = mVend_GV.GetSelectedRows();

            if (_selected_rows.Length > 0)
            {
                foreach (int _row in _selected_rows)
                {
                    Model.Vendor _vend = (Model.Vendor)mVend_GV.GetRow(_row);

                    _vendor_arr.Add(_vend);
                }

                FilterSettings.Default.VendorList = _vendor_arr;

                return true;
            }
            else
            {
                foreach (Model.Vendor _vend in mVend)
                {
                    _vendor_arr.Add(_vend);
                }

                FilterSettings.Default.VendorList = _vendor_arr;

                return true;
            }
        }

        /// <summary>
        /// The cast needs a non-null DateTime in the end editor. Load sets one, and SetDate1Filter
        /// checks DatesEntered before calling this. Any time of day becomes 23:59:59.999 on the
        /// same day.
        /// </summary>
        private void FormatEndDate1()
        {
            DateTime _end = (DateTime)mDateFilter1end.EditValue;
            DateTime _end_date1 = new DateTime(_end.Year, _end.Month, _end.Day, 23, 59, 59, 999);

            mDateFilter1end.EditValue = _end_date1;
        }
        /// <summary>
        /// Returns false without touching settings when DatesEntered rejects the editors. The end
        /// is normalized before the comparison, so equal start and end days pass. The start keeps
        /// whatever time it holds.
        /// </summary>
        private bool SetDate1Filter()
        {
            if (!cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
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
        /// If the date check fails, the dialog stays open and no filter settings change. GroupBy is
        /// written as "Vendor" for the vendor tab, not as the combo text "Default Vendor". mResult
        /// is set before Save, and setting DialogResult closes the dialog.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (SetDate1Filter() == true)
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

                mResult = true;

                FilterSettings.Default.Save();

                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Writes no settings. ShowForm then returns false.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            
            DialogResult = DialogResult.Cancel;
        }
    }
}
