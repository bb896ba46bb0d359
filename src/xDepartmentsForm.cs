// xDepartmentsForm: the program's own form, written from its callers.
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
    public partial class xDepartmentsForm : xCodeListForm
    {
        #region Global Scope Private Variables/Objects

        /// <summary>
        /// The company whose departments are loaded and to which new departments are assigned; set
        /// once by the constructor.
        /// </summary>
        private long mCompanyCode;
        private EntityList<Departments> mDepartments;

        #endregion

        #region Methods

        /// <summary>Lists the company's departments for adding and editing.</summary>
        public static DialogResult DepartmentForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            // The using block disposes the form once the modal dialog returns, and the dialog's
            // own result goes back to the caller.
            using (xDepartmentsForm vForm = new xDepartmentsForm(pPersMgr, pCompanyCode))
            {
                return vForm.ShowDialog();
            }
        }

        public xDepartmentsForm(PersistenceManager pPersMgr, long pCompanyCode)
        {
            InitializeComponent();
            // Both fields must be set here, before Load runs, because the load handler queries
            // through this persistence manager for this company code.
            mPersMgr = pPersMgr;
            mCompanyCode = pCompanyCode;
        }

        private void xDepartmentsForm_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Departments";
            mDepartments = new EntityList<Departments>();
            // The empty list is bound first, so the grid shows whatever ReplaceRange later puts
            // into it, ordered by description.
            mBS.DataSource = mDepartments;
            RdbQuery vQuery = new RdbQuery(typeof(Departments));
            vQuery.AddClause(Departments.CompanyCodeEntityColumn, EntityQueryOp.EQ, mCompanyCode);
            vQuery.AddOrderBy(Departments.DescriptionEntityColumn);
            mDepartments.ReplaceRange(mPersMgr.GetEntities<Departments>(vQuery));
            // New stays disabled unless cEmployee.Sec_AddItems is true.
            mNewButton.Enabled = cEmployee.Sec_AddItems;
        }

        protected override void mNewButton_Click(object sender, EventArgs e)
        {
            Departments vDepartment = Departments.Create(mPersMgr, "New Department", mCompanyCode);
            mDepartments.Add(vDepartment);
            // Moving the binding position to the added department selects its row, so the user can
            // rename it at once.
            mBS.Position = mBS.IndexOf(vDepartment);
        }

        protected override void BeforeSave()
        {
            foreach (Departments vDepartment in mDepartments)
            {
                // The department name follows the description the user edits.
                vDepartment.DepartmentName = vDepartment.Description;
            }
        }

        #endregion
    }
}
