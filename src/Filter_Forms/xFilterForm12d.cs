/*
 * Runs a modal filter dialog that collects a date range, one grouping list and a set of stores,
 * then writes them to FilterSettings and CompanySettings. ShowForm builds the form and returns the
 * static result. Load fills five lists through the persistence helpers into the designer's binding
 * sources and clears every grid selection. The group combo picks which page of the headerless tab
 * control is shown. Each list has the same set of handlers: a row-indicator toggle, a focused-cell
 * colour refresh, Select All/None buttons and a Set*Filter method that treats an empty selection
 * as every row. The two confirm buttons validate the dates, fill only the shown page's list, empty
 * the other lists, always fill the store list, save, set the result and close with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm12d : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed in through ShowForm and used by every Load* method to query data; this form never
        /// creates or disposes it.
        /// </summary>
        PersistenceManager mPersMgr;

        /// <summary>
        /// Read only in the constructor, where it decides whether the two add-on combos, their
        /// labels and the View As Grid button are shown.
        /// </summary>
        bool showAddOn = false;

        /// <summary>
        /// Backing lists for the designer's binding sources, created in ConfigureBindingSources
        /// during Load. They are null before Load runs, so the Load* and Set*Filter methods depend
        /// on that order.
        /// </summary>
        private EntityList<Departments> mDept;
        private EntityList<Categories> mCatg;
        private EntityList<Vendor> mVend;
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// A plain List of cStyleDefSimple wrappers rather than an EntityList; LoadStyleDef builds
        /// it from Inventory items.
        /// </summary>
        private List<cStyleDefSimple> mStyleDef;

        /// <summary>
        /// Static, so ShowForm can still read it after the form is disposed. Every instance shares
        /// it, and ShowForm clears it before each dialog, so a dialog closed any other way returns
        /// false.
        /// </summary>
        private static bool mResult;

        #region New

        public xFilterForm12d( PersistenceManager pPersMgr
            , bool showExtraCol
            )
        {
            // Must come first, because everything below touches controls that it creates.
            InitializeComponent();

            // Replaces the designer's title with the program name from settings.
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            showAddOn = showExtraCol;

            if (showAddOn)
            {
                // One list instance feeds both combos, so both offer the same nine labels in this
                // order.
                List<object> mCol = new List<object>();
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.Attribute2Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.Description2Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.Description3Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.Description4Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.UDF1Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.UDF2Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.UDF3Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.UDF4Label);
                mCol.Add(WindowsApplication2.Helper_Classes.cCompany.UDF5Label);

                cmbExtraColumn.Properties.Items.AddRange(mCol);
                // Index 0 selects the first label added, Attribute2Label.
                cmbExtraColumn.SelectedIndex = 0;

                cmbExtraColumn2.Properties.Items.AddRange(mCol);
                // Index 2 selects the third label added, Description3Label, so the two add-on
                // columns start out different.
                cmbExtraColumn2.SelectedIndex = 2;

                lblAddOnColumn.Visible = true;
                cmbExtraColumn.Visible = true;

                lblAddOnColumn2.Visible = true;
                cmbExtraColumn2.Visible = true;

                btnViewAsGrid.Visible = true;
            }
            else
            {
                // The hidden combos keep their designer values, and both confirm handlers still
                // copy their Text into FilterSettings.
                lblAddOnColumn.Visible = false;
                cmbExtraColumn.Visible = false;
                lblAddOnColumn2.Visible = false;
                cmbExtraColumn2.Visible = false;

                btnViewAsGrid.Visible = false;

            }




        }



        /// <summary>
        /// Builds the form, shows it modally, disposes it and returns the shared result. The result
        /// is true only when one of the two confirm buttons passed date validation.
        /// </summary>
        public static bool ShowForm( PersistenceManager pPersMgr, bool showAddOn )
        {
            xFilterForm12d mFilterForm = new xFilterForm12d( pPersMgr,showAddOn );
            // Cleared after construction and before the dialog, so a result left over from an
            // earlier dialog cannot leak into this one.
            mResult = false;
            mFilterForm.ShowDialog();
            // The form is disposed as soon as ShowDialog returns, and the answer is read
            // afterwards from the static field, not from the instance.
            mFilterForm.Dispose();
            return mResult;
        }

        #endregion

        #region Form Load

        private void xFilterForm12d_Load( object sender , EventArgs e )
        {
            // The designer leaves both EditValues null, and FormatEndDate1 unboxes the end value.
            // Both are set to today first; with a null value the cast would fail.
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();

            // Must run before the Load* calls, because they fill the lists it creates.
            this.ConfigureBindingSources();

            // Fills the department, category, vendor, store and style lists in turn, each sorted
            // for display.
            LoadDept();
            LoadCategory();
            LoadVendor();
            LoadInvGroup();
            LoadStyleDef();

            // Starts every grid with no selected rows; each Set*Filter method reads that state as
            // "all rows".
            mDept_UnselectAll();
            mCatg_UnselectAll();
            mVend_UnselectAll();
            mInvGroup_UnselectAll();
            mStyleDef_UnselectAll();

        }

        /// <summary>
        /// Each list is created fresh and bound to its binding source. The grids then show whatever
        /// the Load* methods put in these same instances.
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

            mStyleDef = new List<cStyleDefSimple>();
            mStyleDefBS.DataSource = mStyleDef;
        }

        private void LoadDept()
        {
            // ReplaceRange replaces the list's contents with the first query's results, and
            // AddRange then appends the second overload's results.
            this.mDept.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetDepartments_Inactive(this.mPersMgr, false));
            this.mDept.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetDepartments_Inactive(this.mPersMgr));
            // Sorted after both calls so the combined list is ordered by Description, the only
            // column the department grid shows.
            this.mDept.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        private void LoadCategory()
        {
            // Same two-step fill as LoadDept, using the category queries.
            this.mCatg.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCategories_Inactive(this.mPersMgr, false));
            this.mCatg.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCategories_Inactive(this.mPersMgr));
            this.mCatg.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        private void LoadVendor()
        {
            // Same two-step fill, then sorted by Company, the Vendor Name column, not by the
            // vendor code.
            this.mVend.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetVendor_Inactive(this.mPersMgr, false));
            this.mVend.AddRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetVendor_Inactive(this.mPersMgr));
            this.mVend.ApplySort("Company", ListSortDirection.Ascending, false);
        }

        private void LoadInvGroup()
        {
            // One query only, sorted by DisplayName, the grid's Store Name column.
            this.mInvGroup.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvGroups_All(this.mPersMgr));
            this.mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        private void LoadStyleDef()
        {
            // Inventory rows are queried and sorted into a temporary EntityList. They are then
            // wrapped one by one, in sorted order, so the style grid shows them alphabetically by
            // StyleDescription.
            EntityList<Inventory> mStyleDefDB = new EntityList<Inventory>();
            mStyleDefDB.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInventory_IsStyleMainItem(this.mPersMgr, true));
            mStyleDefDB.ApplySort("StyleDescription", ListSortDirection.Ascending, false);

            // Cleared first so that a repeated call does not append a second copy of every style.
            mStyleDef.Clear();
            cStyleDefSimple mSD;
            foreach (Inventory mItem in mStyleDefDB)
            {
                mSD = new cStyleDefSimple(mItem);
                mStyleDef.Add(mSD);
            }
        }



        #endregion

        #region Group_CBE

        private void mGroup_CBE_SelectedIndexChanged( object sender , EventArgs e )
        {
            // These literals must match the designer's four combo items exactly; a renamed item
            // would match no branch and leave the page unchanged.
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
                // Only the newly shown list is cleared. Selections on the other pages stay, but
                // the confirm handlers read only the shown page.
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
        }


        #endregion

        #region Department

        /// <summary>
        /// When Ctrl is not held, a click on a row indicator toggles just that row's selection and
        /// keeps the others. With Ctrl held the handler does nothing and the grid's own handling
        /// applies.
        /// </summary>
        private void mDept_GV_MouseDown( object sender , MouseEventArgs e )
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Hit-testing decides whether the click landed on the row indicator; clicks on
                // cells or headers fall through untouched.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {

                    // Toggle: for example, clicking the indicator of a selected row unselects it,
                    // and clicking it again selects it.
                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);
                    // The focused cell's colour is refreshed before the event is marked handled,
                    // so the grid's own mouse handling does not also act on this click.
                    this.mDept_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        /// <summary>
        /// Makes the focused cell look like the rest of its row. It uses the same colour as the
        /// designer's SelectedRow back colour when the focused row is selected, and white when it
        /// is not.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDept_GV.IsRowSelected(mDept_GV.FocusedRowHandle))
            { mDept_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White; }
            else
            {
                System.Drawing.Color hlBorder90 = System.Drawing.Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = hlBorder90;
            }
        }

        /// <summary>
        /// Department Select All: selects every row in the view, then refreshes the focused cell
        /// colour.
        /// </summary>
        private void mDept_SelectAllButton_Click( object sender , EventArgs e )
        {
            mDept_GV.SelectAll();
            this.mDept_GV_CheckSelectedRow();
        }

        private void mDept_SelectNoneButton_Click( object sender , EventArgs e )
        {
            mDept_UnselectAll();
        }

        /// <summary>
        /// Unselects each selected row, then refreshes the colour even when nothing was selected.
        /// </summary>
        private void mDept_UnselectAll()
        {
            // The handles are taken as an array first, so the loop runs over a fixed set while
            // rows are being unselected.
            int[] selectedRows = mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mDept_GV.UnselectRow(rowHandle);
                }
            }
            this.mDept_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Writes DepartmentList: the selected Departments in the order GetSelectedRows returns
        /// them, or every department when none is selected. For example, with five departments and
        /// two selected, the list holds those two; with none selected, it holds all five. Both
        /// branches return true.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList mArrayList = new ArrayList();
            int[] selectedRows = mDept_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Departments mRow;
                foreach (int rowHandle in selectedRows)
                {
                    mRow = (Departments)mDept_GV.GetRow(rowHandle);
                    mArrayList.Add(mRow);
                }

                FilterSettings.Default.DepartmentList = mArrayList;
                return true;
            }
            else
            {
                // The fallback reads the backing list, not the grid view, so it takes every loaded
                // department in the list's sorted order.
                foreach (Departments mItem in mDept)
                {
                    mArrayList.Add(mItem);
                }
                FilterSettings.Default.DepartmentList = mArrayList;
                return true;
            }
        }

        #endregion

        #region Category

        /// <summary>
        /// Same toggle behaviour as the department handler, applied to the category view.
        /// </summary>
        private void mCatg_GV_MouseDown( object sender , MouseEventArgs e )
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {

                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);
                    this.mCatg_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focused-cell colour rule as the department view.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow()
        {
            if (!mCatg_GV.IsRowSelected(mCatg_GV.FocusedRowHandle))
            { mCatg_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White; }
            else
            {
                System.Drawing.Color hlBorder90 = System.Drawing.Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = hlBorder90;
            }
        }

        /// <summary>
        /// Wired to the category page's Select All button.
        /// </summary>
        private void simpleButton3_Click( object sender , EventArgs e )
        {
            mCatg_GV.SelectAll();
            this.mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Wired to the category page's Select None button.
        /// </summary>
        private void simpleButton2_Click( object sender , EventArgs e )
        {
            this.mCatg_UnselectAll();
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
            this.mCatg_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rule as SetDepartmentFilter, writing CategoryList; an empty selection yields every
        /// loaded category.
        /// </summary>
        private bool SetCategoryFilter()
        {
            ArrayList mArrayList = new ArrayList();
            int[] selectedRows = mCatg_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Categories mRow;
                foreach (int rowHandle in selectedRows)
                {
                    mRow = (Categories)mCatg_GV.GetRow(rowHandle);
                    mArrayList.Add(mRow);
                }

                FilterSettings.Default.CategoryList = mArrayList;
                return true;
            }
            else
            {
                foreach (Categories mItem in this.mCatg)
                {
                    mArrayList.Add(mItem);
                }

                FilterSettings.Default.CategoryList = mArrayList;
                return true;
            }
        }

        #endregion

        #region Vendor

        /// <summary>
        /// Same toggle behaviour, applied to the vendor view.
        /// </summary>
        private void mVend_GV_MouseDown( object sender , MouseEventArgs e )
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {

                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);
                    this.mVend_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        private void mVend_GV_CheckSelectedRow()
        {
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            { mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White; }
            else
            {
                System.Drawing.Color hlBorder90 = System.Drawing.Color.FromArgb(83, 155, 215);
                mVend_GV.Appearance.FocusedCell.BackColor = hlBorder90;
            }
        }

        /// <summary>
        /// Wired to the vendor page's Select All button.
        /// </summary>
        private void simpleButton5_Click( object sender , EventArgs e )
        {
            mVend_GV.SelectAll();
            this.mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Wired to the vendor page's Select None button.
        /// </summary>
        private void simpleButton4_Click( object sender , EventArgs e )
        {
            this.mVend_UnselectAll();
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
            this.mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Same rule, writing VendorList; an empty selection yields every loaded vendor in Company
        /// order.
        /// </summary>
        private bool SetVendorFilter()
        {
            ArrayList mArrayList = new ArrayList();
            int[] selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                Vendor mRow;
                foreach (int rowHandle in selectedRows)
                {
                    mRow = (Vendor)mVend_GV.GetRow(rowHandle);
                    mArrayList.Add(mRow);
                }

                FilterSettings.Default.VendorList = mArrayList;
                return true;
            }
            else
            {
                foreach (Vendor mItem in mVend)
                {
                    mArrayList.Add(mItem);
                }
                FilterSettings.Default.VendorList = mArrayList;
                return true;
            }
        }

        #endregion

        #region Cancel

        /// <summary>
        /// Leaves FilterSettings untouched. Setting DialogResult closes the modal dialog, and
        /// ShowForm then returns false.
        /// </summary>
        private void mCancelButton_Click( object sender , EventArgs e )
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region InvGroup



        /// <summary>
        /// Same toggle behaviour, applied to the store grid that sits outside the tab control.
        /// </summary>
        private void mInvGroup_GV_MouseDown( object sender , MouseEventArgs e )
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {

                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);
                    this.mInvGroup_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
            { mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White; }
            else
            {
                System.Drawing.Color hlBorder90 = System.Drawing.Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = hlBorder90;
            }
        }

        /// <summary>
        /// Select All for the store grid.
        /// </summary>
        private void mInvGroupSelectAll_BE_Click( object sender , EventArgs e )
        {
            mInvGroup_GV.SelectAll();
            this.mInvGroup_GV_CheckSelectedRow();
        }

        private void mInvGroupSelectNone_BE_Click( object sender , EventArgs e )
        {
            this.mInvGroup_UnselectAll();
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
            this.mInvGroup_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Writes InvGroupList with the same rule, so no selected store means every store. Both
        /// confirm buttons call it whichever page is shown.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList mArrayList = new ArrayList();
            int[] selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                InvGroup mRow;
                foreach (int rowHandle in selectedRows)
                {
                    mRow = (InvGroup)mInvGroup_GV.GetRow(rowHandle);
                    mArrayList.Add(mRow);
                }

                FilterSettings.Default.InvGroupList = mArrayList;
                return true;
            }
            else
            {
                foreach (InvGroup mItem in mInvGroup)
                {
                    mArrayList.Add(mItem);
                }
                FilterSettings.Default.InvGroupList = mArrayList;
                return true;
            }
        }


        #endregion

        #region Style_Def

        /// <summary>
        /// Despite its name, the designer wires this to the style GridView's MouseDown, so sender
        /// is the view, as in the other handlers.
        /// </summary>
        private void mStyleDef_GC_MouseDown( object sender , MouseEventArgs e )
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {

                    if (!view.IsRowSelected(hitInfo.RowHandle))
                        view.SelectRow(hitInfo.RowHandle);
                    else
                        view.UnselectRow(hitInfo.RowHandle);
                    this.mStyleDef_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }

        private void mStyleDef_GV_CheckSelectedRow()
        {
            if (!mStyleDef_GV.IsRowSelected(mStyleDef_GV.FocusedRowHandle))
            { mStyleDef_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White; }
            else
            {
                System.Drawing.Color hlBorder90 = System.Drawing.Color.FromArgb(83, 155, 215);
                mStyleDef_GV.Appearance.FocusedCell.BackColor = hlBorder90;
            }
        }

        private void mStyleDef_UnselectAll()
        {
            int[] selectedRows = mStyleDef_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (int rowHandle in selectedRows)
                {
                    mStyleDef_GV.UnselectRow(rowHandle);
                }
            }
            this.mStyleDef_GV_CheckSelectedRow();
        }

        private void buttonStyleSelectAll_Click( object sender , EventArgs e )
        {
            mStyleDef_GV.SelectAll();
            this.mStyleDef_GV_CheckSelectedRow();
        }

        private void buttonStyleSelectNone_Click( object sender , EventArgs e )
        {
            this.mStyleDef_UnselectAll();
        }

        /// <summary>
        /// Unlike the other filters, this stores StyleDescription strings rather than row objects,
        /// in FilterSettings.Default.StyleDescription. An empty selection yields every loaded
        /// style's description.
        /// </summary>
        private bool SetStyleFilter()
        {
            ArrayList mArrayList = new ArrayList();
            int[] selectedRows = mStyleDef_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                cStyleDefSimple mRow;
                foreach (int rowHandle in selectedRows)
                {
                    mRow = (cStyleDefSimple)mStyleDef_GV.GetRow(rowHandle);
                    mArrayList.Add(mRow.StyleDescription);
                }

                FilterSettings.Default.StyleDescription = mArrayList;
                return true;
            }
            else
            {
                foreach (cStyleDefSimple mItem in mStyleDef)
                {
                    mArrayList.Add(mItem.StyleDescription);
                }
                FilterSettings.Default.StyleDescription = mArrayList;
                return true;
            }
        }


        #endregion

        #region Date_Range

        /// <summary>
        /// Moves the end date to 23:59:59.999 of its own day so the range takes in the whole last
        /// day. For example, 00:00 on a day becomes 23:59:59.999 on that same day. It runs at Load
        /// and again before the dates are checked, so a date picked later also covers its whole day.
        /// </summary>
        private void FormatEndDate1()
        {
            // Year, month and day are taken from the current end value, and the time is fixed at
            // the last millisecond of that day.
            DateTime mTemp = new DateTime(
                    ((DateTime)mDateFilter1end.EditValue).Year,
                    ((DateTime)mDateFilter1end.EditValue).Month,
                    ((DateTime)mDateFilter1end.EditValue).Day,
                    23,
                    59,
                    59,
                    999);
            mDateFilter1end.EditValue = mTemp;
        }

        /// <summary>
        /// Equal start and end pass, so a one-day range is allowed. Both values are unboxed from
        /// EditValue; if an editor is cleared, a message asks for both dates and the dialog stays
        /// open. The dates are written to CompanySettings, not FilterSettings.
        /// </summary>
        private bool SetDate1Filter()
        {
            if (!Helper_Classes.cFilterFormLayout.DatesEntered(mDateFilter1start, mDateFilter1end))
                return false;
            // The end date is normalised again here, after the entry check, because the user may
            // have picked a new end date since Load. For example, a start of the 10th at 00:00 and
            // an end of the 10th at 00:00 become 00:00 and 23:59:59.999 on the 10th, and the range
            // passes.
            this.FormatEndDate1();
            // Check that end date is greater or equal to start date
            //
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                // Nothing is written, and DialogResult is left unset, so the dialog stays open for
                // correction.
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }


        #endregion

        #region Open_Report

        /// <summary>
        /// View As Printout. The order matters: validate the dates, fill the shown page's list and
        /// empty the others, copy the add-on columns, fill the store list, then save and close.
        /// </summary>
        private void mUseFiltersButton_Click( object sender , EventArgs e )
        {
            // If date validation fails, no FilterSettings value is changed and the dialog stays
            // open.
            if (this.SetDate1Filter())
            {
                if (this.mGroup_TC.SelectedTabPage == this.tabDepartment)
                {
                    // Only the shown page's list is filled. The others are set to new empty lists
                    // so that values saved by an earlier run do not carry into this report.
                    this.SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    // Each GroupBy value comes from the branch taken, not from the combo text.
                    FilterSettings.Default.GroupBy = "Department";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    this.SetCategoryFilter();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    this.SetVendorFilter();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    // Stored as "Vendor", while the combo item and page title read "Default
                    // Vendor".
                    FilterSettings.Default.GroupBy = "Vendor";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabStyle)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    this.SetStyleFilter();
                    FilterSettings.Default.GroupBy = "Style";
                }

                // Copied even when the add-on combos are hidden.
                FilterSettings.Default.AddOnColumnField = cmbExtraColumn.Text;
                FilterSettings.Default.AddOnColumn2Field = cmbExtraColumn2.Text;

                // The store list is filled whichever grouping page is shown.
                this.SetInvGroupFilter();
                // mInvGroup_CBE is hidden by the designer, so this stores its designer default
                // unless other code changes it.
                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;
                // The only difference from btnViewAsGrid_Click; any other change to one handler
                // must be repeated in the other.
                FilterSettings.Default.ReportType = "PrintOut";

                // Set before the save and the close, so ShowForm reports true once the dialog
                // ends.
                mResult = true;
                FilterSettings.Default.Save();
                // Setting DialogResult to OK closes the modal dialog and returns control to
                // ShowForm.
                this.DialogResult = DialogResult.OK;
            }
        }


        #endregion

        /// <summary>
        /// Clears the store grid's selection again once the form is on screen, on top of the
        /// clearing done during Load.
        /// </summary>
        private void xFilterForm12a_Shown( object sender , EventArgs e )
        {
            this.mInvGroup_UnselectAll();
        }

        /// <summary>
        /// View As Grid. The same steps as mUseFiltersButton_Click, except that ReportType is set
        /// to "Grid". This button is visible only when the constructor got showExtraCol true.
        /// </summary>
        private void btnViewAsGrid_Click(object sender, EventArgs e)
        {
            // A failed date check leaves every setting as it was and keeps the dialog open.
            if (this.SetDate1Filter())
            {
                if (this.mGroup_TC.SelectedTabPage == this.tabDepartment)
                {
                    this.SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabCategory)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    this.SetCategoryFilter();
                    FilterSettings.Default.VendorList = new ArrayList();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabVendor)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    this.SetVendorFilter();
                    FilterSettings.Default.StyleDescription = new ArrayList();
                    FilterSettings.Default.GroupBy = "Vendor";
                }
                else if (this.mGroup_TC.SelectedTabPage == this.tabStyle)
                {
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.VendorList = new ArrayList();
                    this.SetStyleFilter();
                    FilterSettings.Default.GroupBy = "Style";
                }

                FilterSettings.Default.AddOnColumnField = cmbExtraColumn.Text;
                FilterSettings.Default.AddOnColumn2Field = cmbExtraColumn2.Text;

                this.SetInvGroupFilter();
                FilterSettings.Default.GroupByStore = mInvGroup_CBE.Text;

                // The report type is the only value that separates this path from the printout
                // path.
                FilterSettings.Default.ReportType = "Grid";

                // Set before the save and the close, so ShowForm returns true for this path as
                // well.
                mResult = true;
                FilterSettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
