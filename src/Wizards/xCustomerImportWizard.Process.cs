/*
 * Creates customers from the rows confirmed in the import wizard, reusing or creating the address
 * and zip code records they point to, and saves everything through the persistence manager.
 * ProcessCreateItems walks mConfirmData and calls FindAddressId, which calls FindZipCode. Every
 * entity it creates raises tempCount, and CheckIntermediateSave runs SaveAllChanges once that
 * count reaches 9900. A final save runs after the loop, and then the saved customer codes are
 * copied back onto the rows. The remaining handlers pass tab switching, progress display and row
 * selection to cImportWizardHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;

using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xCustomerImportWizard
    {
        #region Step 3. Create the customers
        /// <summary>
        /// Creates one customer (with its address) per confirmed row; rows that throw go to the
        /// error list, which the results page shows.
        /// </summary>
        private void ProcessCreateItems()
        {
            // tempCount goes up once for each customer, address or zip code created, so one row
            // can add up to three; it is cleared only after a save.
            tempCount = 0;
            processedCount = 0;
            processedTotal = mConfirmData.Count;
            mImportErrorList = new List<cDataImportCustomer>();
            createdCustomers = new EntityList<Customer>();

            foreach (cDataImportCustomer vData in mConfirmData)
            {
                processedCount++;
                // Progress moves before the row is tried, so rows that fail still advance the bar.
                SetProcessConfirm(processedCount, processedTotal);

                try
                {
                    // A customer id made earlier in this run is not made twice.
                    Customer aCustomer = mCustomer.Find(p => p.CustomerId == vData.CustomerId);
                    // Each new customer is added to mCustomer further down, so a later row with
                    // the same CustomerId finds it. For example, a second "A100" row creates
                    // nothing and takes the first row's code, and its own field values are
                    // ignored.
                    if (aCustomer == null)
                    {
                        aCustomer = Customer.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cEmployee.EmployeeId);
                        tempCount++;
                        aCustomer.CustomerId = vData.CustomerId;
                        aCustomer.FirstName = vData.FirstName;
                        aCustomer.LastName = vData.LastName;
                        aCustomer.Address1 = vData.Address1;
                        aCustomer.Address2 = vData.Address2;
                        aCustomer.City = vData.City;
                        aCustomer.State = vData.State;
                        aCustomer.Zip = vData.Zip;
                        aCustomer.Phone = vData.Phone;
                        aCustomer.Fax = vData.Fax;
                        aCustomer.Mobile = vData.Cell;
                        aCustomer.Email = vData.Email;
                        // An empty balance text leaves OnAccountBalance as Customer.Create set it.
                        if (!String.IsNullOrEmpty(vData.OnAccountBalance))
                            aCustomer.OnAccountBalance = cConvert.ToDecimal(vData.OnAccountBalance);
                        // The address is looked up only when Address1 or Zip is non-empty. If Zip,
                        // City or State is null, the Trim calls in FindZipCode throw and the row
                        // goes to the error list.
                        if (vData.Address1 != "" || vData.Zip != "")
                            aCustomer.AddressId = FindAddressId(vData);

                        mCustomer.Add(aCustomer);
                        createdCustomers.Add(aCustomer);
                        // This check runs after the customer is added, so an intermediate save
                        // includes it.
                        CheckIntermediateSave();
                    }

                    // This is the code assigned at creation; the loop after the final save
                    // replaces it.
                    vData.CustomerCode = aCustomer.CustomerCode;
                    vData.CreateSuccessful = true;
                    mImported.Add(vData);
                }
                catch
                {
                    // Any exception lands here, and the row is not added to mImported.
                    mImportErrorList.Add(vData);
                }
            }

            // This final save picks up everything created since the last intermediate save.
            SaveAllChanges();

            // The codes given at creation are replaced on save; show the saved ones.
            foreach (cDataImportCustomer vData in mImported)
            {
                // The first customer in mCustomer with a matching CustomerId supplies the saved
                // code.
                Customer aCustomer = mCustomer.Find(p => p.CustomerId == vData.CustomerId);
                if (aCustomer != null) vData.CustomerCode = aCustomer.CustomerCode;
            }

            // When nothing failed, mImportErrorList becomes the same list object as mImported.
            if (mImportErrorList.Count > 0)
                XtraMessageBox.Show(mImportErrorList.Count.ToString() + " row(s) could not be imported.");
            else
                mImportErrorList = mImported;
        }

        /// <summary>
        /// Matches Address1 and Address2 exactly as given, untrimmed, plus the zip id. It returns
        /// the first match or creates a new address tagged with the company code.
        /// </summary>
        private long FindAddressId(cDataImportCustomer pItem)
        {
            long zId = FindZipCode(pItem);

            RdbQuery xQ = new RdbQuery(typeof(Addresses));
            xQ.AddClause("Address1", EntityQueryOp.EQ, pItem.Address1);
            xQ.AddClause("Address2", EntityQueryOp.EQ, pItem.Address2);
            xQ.AddClause("ZipId", EntityQueryOp.EQ, zId);
            EntityList<Addresses> templist = mPersMgr.GetEntities<Addresses>(xQ);
            if (templist.Count > 0) return templist[0].AddressId;

            Addresses r = Addresses.Create(mPersMgr, pItem.Address1, pItem.Address2, zId);
            tempCount++;
            r.CompanyCode = cCompany.CompanyCode;
            mAddress.Add(r);
            return r.AddressId;
        }

        /// <summary>
        /// Zip, City and State are trimmed for both the query and the create, so " 12345" and
        /// "12345" resolve to the same record.
        /// </summary>
        private long FindZipCode(cDataImportCustomer pItem)
        {
            RdbQuery xQ = new RdbQuery(typeof(ZipCodes));
            xQ.AddClause("Zip", EntityQueryOp.EQ, pItem.Zip.Trim());
            xQ.AddClause("City", EntityQueryOp.EQ, pItem.City.Trim());
            xQ.AddClause("State", EntityQueryOp.EQ, pItem.State.Trim());
            EntityList<ZipCodes> templist = mPersMgr.GetEntities<ZipCodes>(xQ);
            if (templist.Count > 0) return templist[0].Id;

            ZipCodes re = ZipCodes.Create(mPersMgr, pItem.City.Trim(), pItem.State.Trim(), pItem.Zip.Trim());
            tempCount++;
            re.CompanyCode = cCompany.CompanyCode;
            mZipCode.Add(re);
            return re.Id;
        }

        private void CheckIntermediateSave()
        {
            // The counter is cleared even if the save reported errors, because SaveAllChanges only
            // shows a message and never throws.
            if (tempCount >= 9900)
            {
                SaveAllChanges();
                tempCount = 0;
            }
        }

        private void SaveAllChanges()
        {
            try
            {
                // The persistence order is set again before every save, intermediate or final.
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                EntityList<Entity> entList = new EntityList<Entity>();
                // Only added and modified entities are passed to SaveChanges.
                entList.AddRange(mPersMgr.GetEntities(DataRowState.Added));
                entList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

                SaveResult saveResult = mPersMgr.SaveChanges(entList);
                // Save failures are shown to the user and not rethrown, so the import loop keeps
                // going after a failed intermediate save.
                if ((saveResult.EntitiesWithErrors != null) && (saveResult.EntitiesWithErrors.Count > 0))
                {
                    XtraMessageBox.Show(saveResult.Exception.Message);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Progress Displayer Helpers
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            cImportWizardHelper.SetProgress(progressConvert, labelProgress, panelProcessing, count1, count2, true);
        }

        private void SetProcessConfirm(int count1, int count2)
        {
            cImportWizardHelper.SetProgress(progressConfirm, labelStatus_Confirm, panelProcessing_Confirm, count1, count2, false);
        }
        #endregion

        #region Wizard Next system
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            cImportWizardHelper.CheckPageChanging(e, tab01MapColumns, tab02PreviewItems, tab03ConfirmItems, tab04Results,
                ref NextPressedTab01, ref NextPressedTab02, ref NextPressedTab03, ref NextPressedTab04);
        }

        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dataView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // GetDataSourceRowIndex maps the view's row handle to the index in mConvertData, so
            // sorting or filtering the grid does not pick the wrong row.
            if (dataView.FocusedColumn == colConfirmCreate)
            {
                try
                {
                    // Customers already on file keep their create box unchecked.
                    cDataImportCustomer row = mConvertData[dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle)];
                    // Cancelling the editor stops the create box from changing for rows that
                    // already have a CustomerCode. Any failure in the lookup is swallowed and
                    // leaves the editor open.
                    if (row.CustomerCode.HasValue) e.Cancel = true;
                }
                catch { }
            }
        }

        private void GoToPage(DevExpress.XtraTab.XtraTabPage pPage)
        {
            cImportWizardHelper.GoToPage(xtraTabControl1, pPage, tab01MapColumns, tab02PreviewItems, tab03ConfirmItems, tab04Results,
                ref NextPressedTab01, ref NextPressedTab02, ref NextPressedTab03, ref NextPressedTab04);
        }
        #endregion

        #region Buttons
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // The preview page opens only when RunStep reports that CreateConvertTable succeeded.
            if (cImportWizardHelper.RunStep(CreateConvertTable, panelProcessing))
                GoToPage(tab02PreviewItems);
        }

        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            // Select all skips rows that have a CustomerCode, which matches the editor guard;
            // Select none clears every row.
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportCustomer vData) { if (!vData.CustomerCode.HasValue) vData.ConfirmCreate = true; }, mConvertDataGV);
        }

        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            cImportWizardHelper.SetRows(mConvertData,
                delegate(cDataImportCustomer vData) { vData.ConfirmCreate = false; }, mConvertDataGV);
        }

        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            GoToPage(tab01MapColumns);
        }

        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            // The confirm table is rebuilt each time, so changes made on the preview page take
            // effect.
            LoadConfirmTable();
            GoToPage(tab03ConfirmItems);
        }

        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            GoToPage(tab02PreviewItems);
        }

        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            // When mConfirmData is empty, RunOnRows is given the message to show; the results page
            // opens only when it returns true.
            if (cImportWizardHelper.RunOnRows(mConfirmData, "There are no customers to create.",
                delegate { ProcessImportItems(); panelProcessing_Confirm.Visible = false; }))
                GoToPage(tab04Results);
        }

        private void buttonPrevious_Results_Click(object sender, EventArgs e)
        {
            GoToPage(tab03ConfirmItems);
        }
        #endregion
    }
}
