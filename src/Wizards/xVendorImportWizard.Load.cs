/*
 * Runs a four-page vendor import wizard: it maps the columns of raw import rows to vendor fields,
 * turns each row into a cDataImportVendor matched against the vendors on file, lets the user pick
 * which to create, then creates and saves them. The steps pass their data through shared fields.
 * mImportData feeds CreateConvertTable, which fills mConvertData. LoadConfirmTable filters that
 * into mConfirmData, and ProcessCreateItems fills mImported and mImportErrorList. Each Next button
 * builds the following step's data before GoToPage switches tabs, so the steps run in order.
 * mVendor is reloaded from the persistence manager in step 2 and grows in step 3 as vendors are
 * created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xVendorImportWizard
    {
        /// <summary>
        /// Keeps the persistence manager and the raw rows for all later steps, hides the tab
        /// headers so pages change through the buttons' GoToPage calls, and wires the page-changing
        /// and grid editor handlers in code.
        /// </summary>
        public xVendorImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Vendor Import Wizard. Company: " +
                cCompany.CompanyName;
            mPersMgr = pPersMgr;
            mImportData = importData;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            mConvertDataGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mConvertDataGV_ShowingEditor);
        }

        #region Step 1. Map the file columns
        /// <summary>
        /// Column names are loaded first so the lookup edits have their list before CheckFirstRow
        /// works with the edits. The NextPressed flags are reset here and are later passed by ref
        /// to GoToPage.
        /// </summary>
        private void xVendorImportWizard_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadColNames();
            mDataImportBS.DataSource = (object)mImportData;
            ConfigureBindingSources();
            MakeColVisible();
            CheckFirstRow();

            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// mVendor starts empty at load and is replaced by the full vendor list in
        /// CreateConvertTable.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mVendor = new EntityList<Vendor>();
            mCustomerBS.DataSource = (object)mVendor;

            mAddress = new EntityList<Addresses>();
            mZipCode = new EntityList<ZipCodes>();
        }

        /// <summary>
        /// Each name is a target field offered in the column lookups. The selected value is later
        /// handed to cDataImportVendor.SetField as a field name. The helper returns the bound list
        /// and, through the out parameter, the simpler form that CheckFirstRow uses.
        /// </summary>
        private void LoadColNames()
        {
            string[] names = new string[] { "Description", "Contact", "Abv Name", "First Name", "Last Name",
                "Address 1", "Address 2", "City", "State", "Zip", "Phone", "Fax", "Cell", "Email",
                "Billing Terms", "UDF1", "UDF2", "UDF3" };

            mColNames = cImportWizardHelper.LoadColNames(names, out mColNamesSimple);
            mColNamesBS.DataSource = mColNames;
        }

        /// <summary>
        /// Element i belongs to file column i, and CreateConvertTable reads exactly these 25 edits
        /// against the first 25 row values, so the order must match the row layout.
        /// </summary>
        private LookUpEdit[] ColEdits()
        {
            return new LookUpEdit[] { mCol01Edit, mCol02Edit, mCol03Edit, mCol04Edit, mCol05Edit,
                mCol06Edit, mCol07Edit, mCol08Edit, mCol09Edit, mCol10Edit, mCol11Edit, mCol12Edit,
                mCol13Edit, mCol14Edit, mCol15Edit, mCol16Edit, mCol17Edit, mCol18Edit, mCol19Edit,
                mCol20Edit, mCol21Edit, mCol22Edit, mCol23Edit, mCol24Edit, mCol25Edit };
        }

        private void MakeColVisible()
        {
            // The grid columns, labels and lookup edits are three parallel 25-element arrays,
            // where element k of each belongs to file column k, and the count comes from
            // TempSettings.Default.aColCount + 1.
            cImportWizardHelper.MakeColVisible(TempSettings.Default.aColCount + 1,
                new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCol01, colCol02, colCol03, colCol04, colCol05, colCol06, colCol07, colCol08, colCol09,
                colCol10, colCol11, colCol12, colCol13, colCol14, colCol15, colCol16, colCol17, colCol18,
                colCol19, colCol20, colCol21, colCol22, colCol23, colCol24, colCol25 },
                new LabelControl[] {
                labelCol01, labelCol02, labelCol03, labelCol04, labelCol05, labelCol06, labelCol07,
                labelCol08, labelCol09, labelCol10, labelCol11, labelCol12, labelCol13, labelCol14,
                labelCol15, labelCol16, labelCol17, labelCol18, labelCol19, labelCol20, labelCol21,
                labelCol22, labelCol23, labelCol24, labelCol25 },
                ColEdits());
        }

        private void CheckFirstRow()
        {
            cImportWizardHelper.CheckFirstRow(mImportData, mColNamesSimple, ColEdits());
        }
        #endregion

        #region Step 2. Match the rows with the vendors on file
        private void CreateConvertTable()
        {
            DateTime sTime = DateTime.Now;
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            // Rebuilt from scratch on every Next from page one, so ConfirmCreate choices made on
            // the preview page are lost when the user goes back and forward again.
            mConvertData = new List<cDataImportVendor>();

            mVendor = new EntityList<Vendor>();
            // The vendor list is reloaded from the database here so matching sees every vendor
            // currently on file.
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));
            mCustomerBS.DataSource = (object)mVendor;

            tempVendorCreate = new ArrayList();
            tempVendorFound = new ArrayList();

            int startOfTable = 0;
            // When the header row box is checked, row 0 is skipped and matching starts at row 1.
            if (mHeaderRow.Checked)
            {
                // bypass header row
                startOfTable = 1;
            }

            LookUpEdit[] edits = ColEdits();
            int tableCount = mImportData.Count;
            for (int count = startOfTable; count < tableCount; count++)
            {
                SetProcessStatus("Processing....", count, tableCount);

                cDataImportVendor aNew = new cDataImportVendor();
                string[] values = cImportWizardHelper.RowValues(mImportData[count]);

                // A column whose lookup has no selection is not mapped, and its value is skipped.
                // Mapped values are trimmed before SetField stores them.
                for (int i = 0; i < 25; i++)
                {
                    if (edits[i].EditValue != null && values[i] != null)
                        aNew.SetField(edits[i].EditValue.ToString(), values[i].Trim());
                }

                // Rows with a blank description are dropped entirely and count toward neither
                // total.
                if (aNew.Description.Trim() == "") continue;

                // Every kept row is marked for creation unless a vendor on file matches it below.
                aNew.ConfirmCreate = true;
                mConvertData.Add(aNew);

                // The match object carries the row so that its IsMatch can serve as the Find
                // predicate. Find returns the first vendor accepted, or null.
                TrimmedDescriptionMatch match = new TrimmedDescriptionMatch();
                match.aNew = aNew;
                Vendor found = mVendor.Find(match.IsMatch);
                if (found != null)
                {
                    aNew.VendorCode = found.VendorCode;
                    aNew.ConfirmCreate = false;
                    // The two totals count distinct descriptions, not rows. For example, three
                    // unmatched rows all described "Acme" add three rows to mConvertData but add
                    // only 1 to the create count.
                    if (!tempVendorFound.Contains(aNew.Description)) tempVendorFound.Add(aNew.Description);
                }
                else
                {
                    if (!tempVendorCreate.Contains(aNew.Description)) tempVendorCreate.Add(aNew.Description);
                }
            }

            mConvertDataBS.DataSource = (object)mConvertData;

            textCustomerCreate.Text = tempVendorCreate.Count.ToString();
            textCustomerFound.Text = tempVendorFound.Count.ToString();

            TraceFns.WriteLineIf(true, "Create Convert Table Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(sTime)));
        }

        private void LoadConfirmTable()
        {
            // Only rows still flagged ConfirmCreate after the preview page go on to the confirm
            // and create steps.
            mConfirmData = mConvertData.FindAll(delegate(cDataImportVendor pData) { return pData.ConfirmCreate; });
            mConfirmDataBS.DataSource = (object)mConfirmData;
        }
        #endregion

        #region Step 3. Create the vendors
        private void ProcessImportItems()
        {
            panelProcessing_Confirm.Visible = true;
            panelProcessing_Confirm.Refresh();

            mImported = new List<cDataImportVendor>();

            ProcessCreateItems();

            mImportedBS.DataSource = (object)mImported;
        }

        private void ProcessCreateItems()
        {
            // The counters are reset on each run. tempCount counts only vendors actually created,
            // not rows that matched an existing vendor.
            tempCount = 0;
            processedCount = 0;
            processedTotal = mConfirmData.Count;
            mImportErrorList = new List<cDataImportVendor>();

            foreach (cDataImportVendor vData in mConfirmData)
            {
                processedCount++;
                SetProcessConfirm(processedCount, processedTotal);

                try
                {
                    // A vendor already on file, or made earlier in this run, is not made twice.
                    DescriptionMatch match = new DescriptionMatch();
                    match.vData = vData;
                    Vendor vend = mVendor.Find(match.IsMatch);
                    if (vend == null)
                    {
                        // The name falls back to first and last names when Contact is empty. For
                        // example, FirstName "Ann" with a null LastName gives "Ann ", trimmed to
                        // "Ann". If both are null, the name is empty.
                        string name = vData.Contact;
                        if (String.IsNullOrEmpty(name))
                            name = ((vData.FirstName ?? "") + " " + (vData.LastName ?? "")).Trim();

                        vend = Vendor.Create(mPersMgr, vData.Description, name, cConvert.ToInt64(cCompany.CompanyCode));
                        tempCount++;
                        vend.Inactive = false;
                        // Only non-empty imported values overwrite what Vendor.Create set.
                        if (vData.AbvName != "") vend.VendorAbvName = vData.AbvName;
                        if (vData.City != "") vend.City = vData.City;
                        if (vData.State != "") vend.State = vData.State;
                        if (vData.Zip != "") vend.Zip = vData.Zip;
                        // Adding the new vendor to mVendor lets a later confirm row with the same
                        // description find it and reuse it.
                        mVendor.Add(vend);

                        CheckIntermediateSave();
                    }

                    // A row counts as successful whether its vendor was newly created or already
                    // existed.
                    vData.VendorCode = vend.VendorCode;
                    vData.CreateSuccessful = true;
                    mImported.Add(vData);
                }
                catch
                {
                    // A failing row is set aside and the loop continues with the next one, so one
                    // bad row never stops the batch.
                    mImportErrorList.Add(vData);
                }
            }

            // The save happens only after the loop. The second loop then refreshes each imported
            // row's VendorCode from mVendor.
            SaveAllChanges();

            // The codes given at creation are replaced on save; show the saved ones.
            foreach (cDataImportVendor vData in mImported)
            {
                DescriptionMatch match = new DescriptionMatch();
                match.vData = vData;
                Vendor vend = mVendor.Find(match.IsMatch);
                if (vend != null) vData.VendorCode = vend.VendorCode;
            }

            // The user learns only the number of failed rows. The rows themselves stay in
            // mImportErrorList.
            if (mImportErrorList.Count > 0)
                XtraMessageBox.Show(mImportErrorList.Count.ToString() + " row(s) could not be imported.");
        }
        #endregion

        #region Progress Displayer Helpers
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            // The step-two progress passes true as the helper's final flag, while
            // SetProcessConfirm passes false.
            cImportWizardHelper.SetProgress(progressConvert, labelProgress, panelProcessing, count1, count2, true);
        }

        private void SetProcessConfirm(int count1, int count2)
        {
            cImportWizardHelper.SetProgress(progressConfirm, labelStatus_Confirm, panelProcessing_Confirm, count1, count2, false);
        }
        #endregion

        #region Buttons
        private void GoToPage(DevExpress.XtraTab.XtraTabPage pPage)
        {
            // The four NextPressed flags go by ref so the helper can update the wizard's own
            // fields.
            cImportWizardHelper.GoToPage(xtraTabControl1, pPage, tab01MapColumns, tab02PreviewItems, tab03ConfirmItems, tab04Results,
                ref NextPressedTab01, ref NextPressedTab02, ref NextPressedTab03, ref NextPressedTab04);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            // The first page has no page before it.
        }

        /// <summary>
        /// The convert table is built, and the processing panel hidden again, before the preview
        /// page is shown.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CreateConvertTable();
            panelProcessing.Visible = false;
            Cursor.Current = Cursors.Default;
            GoToPage(tab02PreviewItems);
        }

        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            // Select all marks only rows with no VendorCode, so rows matched to an existing vendor
            // stay unselected.
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportVendor vData) { if (vData.VendorCode == null) vData.ConfirmCreate = true; }, mConvertDataGV);
        }

        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportVendor vData) { vData.ConfirmCreate = false; }, mConvertDataGV);
        }

        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            GoToPage(tab01MapColumns);
        }

        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            // The confirm list and its columns are prepared before the page changes, so the
            // confirm grid shows the current preview choices.
            LoadConfirmTable();
            SetConfirmColumns();
            GoToPage(tab03ConfirmItems);
        }

        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            GoToPage(tab02PreviewItems);
        }

        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            // The empty-list message and the processing delegate go to RunOnRows, and the results
            // page opens only when that call returns true.
            if (cImportWizardHelper.RunOnRows(mConfirmData, "There are no vendors to create.",
                delegate { ProcessImportItems(); panelProcessing_Confirm.Visible = false; SetResultsColumns(); }))
                GoToPage(tab04Results);
        }

        private void buttonPrevious_Results_Click(object sender, EventArgs e)
        {
            GoToPage(tab03ConfirmItems);
        }

        private void buttonNext_Results_Click(object sender, EventArgs e)
        {
            // Finish closes the form, and all vendors created in step 3 were already saved by
            // SaveAllChanges.
            this.Close();
        }
        #endregion
    }
}
