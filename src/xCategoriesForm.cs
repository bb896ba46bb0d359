// xCategoriesForm: the program's own form, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xCategoriesForm : xCodeListForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// Company filter shared by both load queries, and stamped on every new category.
        /// </summary>
        private long mCompanyCode;
        private EntityList<Categories> mCategories;
        /// <summary>
        /// Departments are loaded before the categories. They feed the grid's department lookup,
        /// supply the default department for new categories, and supply the names copied in
        /// BeforeSave.
        /// </summary>
        private EntityList<Departments> mDepartments;

        #endregion

        #region Methods

        /// <summary>Lists the company's categories, each under a department.</summary>
        public static DialogResult CategoryForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            // The using block disposes the form once the modal dialog returns, and the dialog
            // result is passed straight back to the caller.
            using (xCategoriesForm vForm = new xCategoriesForm(pPersMgr, pCompanyCode))
            {
                return vForm.ShowDialog();
            }
        }

        public xCategoriesForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            InitializeComponent();
            // Stores the manager in the field inherited from xCodeListForm, because the load
            // queries and Categories.Create read it from there.
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
        }

        private void xCategoriesForm_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Categories";
            mDepartments = new EntityList<Departments>();
            RdbQuery vDeptQuery = new RdbQuery(typeof(Departments));
            vDeptQuery.AddClause(Departments.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            vDeptQuery.AddOrderBy(Departments.DescriptionEntityColumn);
            // ReplaceRange fills the list that is already bound to the department lookup, so the
            // lookup shows the company's departments in description order.
            mDepartments.ReplaceRange(mPersMgr.GetEntities<Departments>(vDeptQuery));
            mDepartmentRepository.DataSource = mDepartments;

            mCategories = new EntityList<Categories>();
            // The binding source is pointed at the empty list first, and the ReplaceRange below
            // then fills that same bound list.
            mBS.DataSource = mCategories;
            RdbQuery vQuery = new RdbQuery(typeof(Categories));
            vQuery.AddClause(Categories.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            vQuery.AddOrderBy(Categories.DescriptionEntityColumn);
            mCategories.ReplaceRange(mPersMgr.GetEntities<Categories>(vQuery));
            // Adding is allowed only when the employee has the Sec_AddItems right. Editing
            // existing rows is not gated here.
            mNewButton.Enabled = cEmployee.Sec_AddItems;
        }

        protected override void mNewButton_Click(object sender, EventArgs e)
        {
            // A category needs a department code. With no departments, the user gets a message and
            // nothing is created.
            if (mDepartments.Count == 0)
            {
                XtraMessageBox.Show("Add a department first.", Text);
                return;
            }
            // The new category gets a placeholder description and the first department in
            // description order. For example, with departments "Audio" and "Video", it gets
            // Audio's code.
            Categories vCategory = Categories.Create(mPersMgr, "New Category", CommonUser.CurrentUser.EmployeeId,
                mDepartments[0].DepartmentCode, mCompanyCode);
            mCategories.Add(vCategory);
            // Moves the current row to the new category so the user edits it next.
            mBS.Position = mBS.IndexOf(vCategory);
        }

        protected override void BeforeSave()
        {
            // Runs over every listed category, not only changed ones. CategoryName copies
            // Description, and DepartmentName becomes the matching department's description, or
            // null when no department has that code.
            foreach (Categories vCategory in mCategories)
            {
                vCategory.CategoryName = vCategory.Description;
                Departments vDepartment = mDepartments.Find(d => d.DepartmentCode == vCategory.DepartmentCode);
                vCategory.DepartmentName = vDepartment == null ? null : vDepartment.Description;
            }
        }

        #endregion
    }
}
