/*
 * A modal form that sets customers' on-account balances from rows already read from a file. Load
 * fills the two column pickers and picks them from a header row when it can. Preview reads the
 * chosen columns of each row, parses the balance and matches the id against all customers,
 * rebuilding mRows for the grid. Update needs that list, because each row holds the Customer
 * entity it changes; it saves every found, confirmed row at once and closes the form with OK,
 * which ShowForm reports as true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Sets the on-account balance of existing customers from a file: one column holds the
    /// customer id, another the new balance. Rows whose customer id is not on file are skipped.
    /// </summary>
    public partial class xCustomerUpdateWizard : XtraForm
    {
        /// <summary>One file row matched against the customers on file.</summary>
        public class cCustomerUpdateRow
        {
            public string CustomerId { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// NewBalance stays null when the cell does not parse; such rows show in the grid but
            /// are never updated.
            /// </summary>
            public decimal? OldBalance { get; set; }
            public decimal? NewBalance { get; set; }
            public bool Found { get; set; }
            public bool ConfirmUpdate { get; set; }
            public bool Updated { get; set; }
            /// <summary>
            /// The entity that Update changes and saves; it is null when the id matched no
            /// customer.
            /// </summary>
            internal Customer Customer;
        }

        #region Fields
        private PersistenceManager mPersMgr;
        private List<cDataImportData> mImportData;
        private List<cCustomerUpdateRow> mRows;
        /// <summary>
        /// Every customer on file, reloaded on each Preview.
        /// </summary>
        private EntityList<Customer> mCustomer;
        #endregion

        public xCustomerUpdateWizard(PersistenceManager pPersMgr, List<cDataImportData> pImportData)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Customer On Account Update. Company: " +
                cCompany.CompanyName;
            mPersMgr = pPersMgr;
            mImportData = pImportData;
        }

        public static bool ShowForm(PersistenceManager pPersMgr, List<cDataImportData> pImportData)
        {
            xCustomerUpdateWizard theForm = new xCustomerUpdateWizard(pPersMgr, pImportData);
            DialogResult dR = theForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            theForm.Dispose();
            return dR == DialogResult.OK;
        }

        private void xCustomerUpdateWizard_Load(object sender, EventArgs e)
        {
            // RowValues yields 25 cells, so at most 25 names are offered; an aColCount of 3 offers
            // Col01 to Col04. Picker index i is array index i, so Col01 is 0.
            int numCols = Math.Min(25, TempSettings.Default.aColCount + 1);
            for (int i = 1; i <= numCols; i++)
            {
                string name = "Col" + i.ToString("00");
                mCustomerIdColEdit.Properties.Items.Add(name);
                mBalanceColEdit.Properties.Items.Add(name);
            }

            // A header row naming the columns picks them at once.
            if (mImportData.Count > 0)
            {
                string[] first = RowValues(mImportData[0]);
                // The match is exact and case-sensitive after trimming. Marking the header row
                // makes Preview skip row 0.
                for (int i = 0; i < numCols; i++)
                {
                    string cell = (first[i] ?? "").Trim();
                    if (cell == "CustomerId") { mCustomerIdColEdit.SelectedIndex = i; mHeaderRow.Checked = true; }
                    if (cell == "OnAccount Balance") { mBalanceColEdit.SelectedIndex = i; mHeaderRow.Checked = true; }
                }
            }
            // With a single column, the balance picker stays unset and Preview refuses to run.
            if (mCustomerIdColEdit.SelectedIndex < 0 && numCols > 0) mCustomerIdColEdit.SelectedIndex = 0;
            if (mBalanceColEdit.SelectedIndex < 0 && numCols > 1) mBalanceColEdit.SelectedIndex = 1;

            mRows = new List<cCustomerUpdateRow>();
            mRowsBS.DataSource = mRows;
        }

        private static string[] RowValues(cDataImportData pRow)
        {
            return new string[] { pRow.Col01, pRow.Col02, pRow.Col03, pRow.Col04, pRow.Col05,
                pRow.Col06, pRow.Col07, pRow.Col08, pRow.Col09, pRow.Col10, pRow.Col11, pRow.Col12,
                pRow.Col13, pRow.Col14, pRow.Col15, pRow.Col16, pRow.Col17, pRow.Col18, pRow.Col19,
                pRow.Col20, pRow.Col21, pRow.Col22, pRow.Col23, pRow.Col24, pRow.Col25 };
        }

        /// <summary>
        /// Reads the two chosen columns of every row and looks each customer id up.
        /// </summary>
        private void mPreviewButton_Click(object sender, EventArgs e)
        {
            int idCol = mCustomerIdColEdit.SelectedIndex;
            int balCol = mBalanceColEdit.SelectedIndex;
            if (idCol < 0 || balCol < 0 || idCol == balCol)
            {
                XtraMessageBox.Show("Choose the customer id column and a different balance column.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Find scans the whole list for each row, so the cost is rows times customers.
            mCustomer = cPersistenceHelper.GetCustomer_All(mPersMgr);

            mRows = new List<cCustomerUpdateRow>();
            int start = mHeaderRow.Checked ? 1 : 0;
            for (int count = start; count < mImportData.Count; count++)
            {
                string[] values = RowValues(mImportData[count]);
                string id = (values[idCol] ?? "").Trim();
                // Rows with a blank id are dropped and are not counted in the status text.
                if (id == "") continue;

                cCustomerUpdateRow aRow = new cCustomerUpdateRow();
                aRow.CustomerId = id;
                // "$1,234.50" becomes "1234.50" and parses as 1234.50. Invariant culture needs a
                // period as the decimal point, and a value in parentheses does not parse.
                string balance = (values[balCol] ?? "").Trim().Replace("$", "").Replace(",", "");
                decimal newBalance;
                if (decimal.TryParse(balance, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out newBalance))
                    aRow.NewBalance = newBalance;

                // The first customer whose id matches exactly, including case, is used.
                aRow.Customer = mCustomer.Find(p => p.CustomerId == id);
                if (aRow.Customer != null)
                {
                    aRow.Found = true;
                    // Trim drops the joining space when either name part is missing.
                    aRow.Name = ((aRow.Customer.FirstName ?? "") + " " + (aRow.Customer.LastName ?? "")).Trim();
                    aRow.OldBalance = aRow.Customer.OnAccountBalance;
                    aRow.ConfirmUpdate = aRow.NewBalance.HasValue;
                }
                mRows.Add(aRow);
            }

            // mRows is a new list, so the binding source is pointed at it again and refreshed.
            mRowsBS.DataSource = mRows;
            mRowsBS.ResetBindings(false);
            gridView1.RefreshData();
            Cursor.Current = Cursors.Default;

            int found = mRows.FindAll(p => p.Found).Count;
            labelStatus.Text = mRows.Count.ToString() + " rows read, " + found.ToString() + " customers found.";
        }

        private void mUpdateButton_Click(object sender, EventArgs e)
        {
            // mRows is null only if Preview never ran.
            List<cCustomerUpdateRow> toUpdate = (mRows == null) ? new List<cCustomerUpdateRow>() : mRows.FindAll(p => p.Found && p.ConfirmUpdate && p.NewBalance.HasValue);
            if (toUpdate.Count == 0)
            {
                XtraMessageBox.Show("There are no customers to update. Press Preview first.");
                return;
            }
            if (XtraMessageBox.Show("Update the on-account balance of " + toUpdate.Count.ToString() + " customers?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            EntityList<Customer> changed = new EntityList<Customer>();
            foreach (cCustomerUpdateRow vRow in toUpdate)
            {
                // When two file rows share an id, both hold the same entity, so the later row's
                // balance is the one saved.
                vRow.Customer.OnAccountBalance = vRow.NewBalance;
                vRow.Customer.ModifyDate = DateTime.Now;
                changed.Add(vRow.Customer);
            }

            // Both failure paths return before rows are marked Updated and before DialogResult is
            // set, so the form stays open.
            try
            {
                SaveResult aResult = mPersMgr.SaveChanges(changed);
                if (!aResult.Ok)
                {
                    XtraMessageBox.Show("Errors saving changes to database: \n\n" + aResult.Exception.Message);
                    return;
                }
            }
            catch (PersistenceManagerSaveException excep)
            {
                XtraMessageBox.Show("Errors saving changes to database: \n\n" + excep.Message);
                return;
            }

            foreach (cCustomerUpdateRow vRow in toUpdate) vRow.Updated = true;
            gridView1.RefreshData();
            labelStatus.Text = toUpdate.Count.ToString() + " customers updated.";
            XtraMessageBox.Show(toUpdate.Count.ToString() + " customers updated.");
            // Setting DialogResult closes the modal form, and ShowForm then returns true.
            this.DialogResult = DialogResult.OK;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
