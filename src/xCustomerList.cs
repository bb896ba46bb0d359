/*
 * Shows a searchable list of customers. LoadData queries the current user's company's customers,
 * sorted by last name, into mCustomerAll and then calls ApplySearch. ApplySearch copies the
 * matching customers into mCustomer, which is the list the grid's binding source shows. Typing in
 * the search box filters in memory without querying again. New and Edit open xCustomerEdit and
 * reload afterwards. ShowForm shows the list modally and disposes it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The company's customers with a search box; New and Edit open the customer form.
    /// </summary>
    public partial class xCustomerList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// mCustomerAll holds the full query result, and mCustomer holds the filtered subset. Only
        /// mCustomer's contents are ever replaced, so the binding source keeps the same list
        /// object.
        /// </summary>
        private EntityList<Customer> mCustomerAll;
        private EntityList<Customer> mCustomer;

        public xCustomerList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Customers";
            mPersMgr = pPersMgr;
            mCustomerAll = new EntityList<Customer>();
            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            xCustomerList aForm = new xCustomerList(pPersMgr);
            DialogResult aResult = aForm.ShowDialog();
            aForm.Dispose();
            return aResult;
        }

        private void xCustomerList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        public void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(Customer));
            aQuery.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(CustomerDataRow.LastNameEntityColumn);
            mCustomerAll.ReplaceRange(mPersMgr.GetEntities<Customer>(aQuery));
            ApplySearch();
        }

        /// <summary>Keeps the customers whose id, names, company, phone or e-mail contain the search text.</summary>
        private void ApplySearch()
        {
            // Both sides are lowered, so matching ignores case, and whitespace-only text shows
            // everyone. For example, " Smi " becomes "smi", which matches "Smith".
            string aText = textSearch.Text.Trim().ToLower();
            if (aText == "")
            {
                mCustomer.ReplaceRange(mCustomerAll);
                return;
            }
            mCustomer.ReplaceRange(mCustomerAll.FindAll(c =>
                Contains(c.CustomerId, aText) || Contains(c.FirstName, aText) || Contains(c.LastName, aText)
                || Contains(c.Company, aText) || Contains(c.Phone, aText) || Contains(c.Email, aText)));
        }

        private static bool Contains(string pValue, string pText)
        {
            // A null field never matches.
            return pValue != null && pValue.ToLower().Contains(pText);
        }

        private void textSearch_TextChanged(object sender, EventArgs e)
        {
            ApplySearch();
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // The list reloads only when the edit form returns true.
            if (xCustomerEdit.ShowForm(mPersMgr, null))
            {
                LoadData();
            }
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            Customer aCustomer = cSetupForms.Focused(mCustomerGV, mCustomer);
            if (aCustomer != null)
            {
                xCustomerEdit.ShowForm(mPersMgr, aCustomer);
                // The list reloads whatever the edit form returned, and this also reapplies the
                // current search text.
                LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // When the form is not top-level, Close does nothing.
            if (this.TopLevel)
            {
                this.Close();
            }
        }
    }
}
