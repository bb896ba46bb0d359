/*
 * Drives a tabbed vendor import wizard on a DevExpress form. The 25 column-mapping editors decide
 * which columns appear in the confirm grid and the results grid, and those columns are then placed
 * in a fixed order. During the import, address and zip code rows are looked up or created through
 * the persistence manager. Each created row raises tempCount, so that CheckIntermediateSave can
 * flush pending work through SaveAllChanges once the count nears 10000. The tab-change handler
 * lets the user leave each of the four wizard pages only when that page's Next flag is set. The
 * grid editor handler keeps the create checkbox read-only for rows that already have a vendor
 * code.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections.Generic;
using Model;
using System.Data;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    public partial class xVendorImportWizard : XtraForm
    {
        #region xtraTabPage Column manager
        /// <summary>
        /// Rebuilds the confirm grid from the current mapping. Every column is hidden, each mapping
        /// editor's text then re-shows its column, and the order is applied last. Mapping the same
        /// field in two editors just sets Visible to true twice.
        /// </summary>
        private void SetConfirmColumns()
        {
            // Hiding all columns first stops a column that an earlier pass showed from staying
            // visible after its mapping was changed to another field.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in mConfirmDataGV.Columns) { c.Visible = false; }

            SetConfirmColumnVisible(mCol01Edit.Text);
            SetConfirmColumnVisible(mCol02Edit.Text);
            SetConfirmColumnVisible(mCol03Edit.Text);
            SetConfirmColumnVisible(mCol04Edit.Text);
            SetConfirmColumnVisible(mCol05Edit.Text);
            SetConfirmColumnVisible(mCol06Edit.Text);
            SetConfirmColumnVisible(mCol07Edit.Text);
            SetConfirmColumnVisible(mCol08Edit.Text);
            SetConfirmColumnVisible(mCol09Edit.Text);
            SetConfirmColumnVisible(mCol10Edit.Text);
            SetConfirmColumnVisible(mCol11Edit.Text);
            SetConfirmColumnVisible(mCol12Edit.Text);
            SetConfirmColumnVisible(mCol13Edit.Text);
            SetConfirmColumnVisible(mCol14Edit.Text);
            SetConfirmColumnVisible(mCol15Edit.Text);
            SetConfirmColumnVisible(mCol16Edit.Text);
            SetConfirmColumnVisible(mCol17Edit.Text);
            SetConfirmColumnVisible(mCol18Edit.Text);
            SetConfirmColumnVisible(mCol19Edit.Text);
            SetConfirmColumnVisible(mCol20Edit.Text);
            SetConfirmColumnVisible(mCol21Edit.Text);
            SetConfirmColumnVisible(mCol22Edit.Text);
            SetConfirmColumnVisible(mCol23Edit.Text);
            SetConfirmColumnVisible(mCol24Edit.Text);
            SetConfirmColumnVisible(mCol25Edit.Text);

            // The order step runs last because it only indexes columns whose Visible flag the
            // calls above have already set.
            SetConfirmColumnOrder();
        }

        /// <summary>
        /// Turns one mapping editor's text into the matching confirm-grid column. The match is
        /// exact and case-sensitive. Text that matches no branch changes nothing, and the empty
        /// catch swallows any exception.
        /// </summary>
        private void SetConfirmColumnVisible(string FieldName)
        {

            try
            {
                // The two placeholder texts mean that no field is mapped, so no column is shown
                // for them.
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                if (FieldName == "Description") { colDescription1.Visible = true; }
                else if (FieldName == "Contact") { colContact1.Visible = true; }
                else if (FieldName == "Abv Name") { colAbvName1.Visible = true; }
                else if (FieldName == "First Name") { colFirstName1.Visible = true; }
                else if (FieldName == "Last Name") { colLastName1.Visible = true; }
                else if (FieldName == "Address 1") { colAddress11.Visible = true; }
                else if (FieldName == "Address 2") { colAddress21.Visible = true; }
                else if (FieldName == "City") { colCity1.Visible = true; }
                else if (FieldName == "State") { colState1.Visible = true; }
                else if (FieldName == "Zip") { colZip1.Visible = true; }
                else if (FieldName == "Phone") { colPhone1.Visible = true; }
                else if (FieldName == "Fax") { colFax1.Visible = true; }
                else if (FieldName == "Cell") { colCell1.Visible = true; }
                else if (FieldName == "Email") { colEmail1.Visible = true; }
                else if (FieldName == "Billing Terms") { colBillingTerms1.Visible = true; }

                else if (FieldName == "UDF1") { colUdf1.Visible = true; }
                else if (FieldName == "UDF2") { colUdf2.Visible = true; }
                else if (FieldName == "UDF3") { colUdf3.Visible = true; }

            }
            catch { }
        }

        /// <summary>
        /// Gives consecutive VisibleIndex values in this fixed field order, whatever order the
        /// mapping editors use. For example, if Zip, Description and Phone are mapped, Description
        /// gets 0, Zip gets 1 and Phone gets 2.
        /// </summary>
        private void SetConfirmColumnOrder()
        {
            int c = 0;

            if (colDescription1.Visible) { colDescription1.VisibleIndex = c; c++; }
            if (colAddress11.Visible) { colAddress11.VisibleIndex = c; c++; }
            if (colAddress21.Visible) { colAddress21.VisibleIndex = c; c++; }
            if (colCity1.Visible) { colCity1.VisibleIndex = c; c++; }
            if (colState1.Visible) { colState1.VisibleIndex = c; c++; }
            if (colZip1.Visible) { colZip1.VisibleIndex = c; c++; }
            if (colContact1.Visible) { colContact1.VisibleIndex = c; c++; }
            if (colFirstName1.Visible) { colFirstName1.VisibleIndex = c; c++; }
            if (colLastName1.Visible) { colLastName1.VisibleIndex = c; c++; }
            if (colPhone1.Visible) { colPhone1.VisibleIndex = c; c++; }
            if (colFax1.Visible) { colFax1.VisibleIndex = c; c++; }
            if (colCell1.Visible) { colCell1.VisibleIndex = c; c++; }
            if (colEmail1.Visible) { colEmail1.VisibleIndex = c; c++; }
            if (colBillingTerms1.Visible) { colBillingTerms1.VisibleIndex = c; c++; }
            if (colUdf1.Visible) { colUdf1.VisibleIndex = c; c++; }
            if (colUdf2.Visible) { colUdf2.VisibleIndex = c; c++; }
            if (colUdf3.Visible) { colUdf3.VisibleIndex = c; c++; }
        }

        /// <summary>
        /// Does the same rebuild as SetConfirmColumns, but for the results grid mImportedGV and its
        /// own set of columns.
        /// </summary>
        private void SetResultsColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in mImportedGV.Columns) { c.Visible = false; }

            setResultsColumnVisible(mCol01Edit.Text);
            setResultsColumnVisible(mCol02Edit.Text);
            setResultsColumnVisible(mCol03Edit.Text);
            setResultsColumnVisible(mCol04Edit.Text);
            setResultsColumnVisible(mCol05Edit.Text);
            setResultsColumnVisible(mCol06Edit.Text);
            setResultsColumnVisible(mCol07Edit.Text);
            setResultsColumnVisible(mCol08Edit.Text);
            setResultsColumnVisible(mCol09Edit.Text);
            setResultsColumnVisible(mCol10Edit.Text);
            setResultsColumnVisible(mCol11Edit.Text);
            setResultsColumnVisible(mCol12Edit.Text);
            setResultsColumnVisible(mCol13Edit.Text);
            setResultsColumnVisible(mCol14Edit.Text);
            setResultsColumnVisible(mCol15Edit.Text);
            setResultsColumnVisible(mCol16Edit.Text);
            setResultsColumnVisible(mCol17Edit.Text);
            setResultsColumnVisible(mCol18Edit.Text);
            setResultsColumnVisible(mCol19Edit.Text);
            setResultsColumnVisible(mCol20Edit.Text);
            setResultsColumnVisible(mCol21Edit.Text);
            setResultsColumnVisible(mCol22Edit.Text);
            setResultsColumnVisible(mCol23Edit.Text);
            setResultsColumnVisible(mCol24Edit.Text);
            setResultsColumnVisible(mCol25Edit.Text);

            SetResultsColumnOrder();
        }

        /// <summary>
        /// Mirrors SetConfirmColumnVisible for the results-grid columns. It has the same
        /// placeholder checks, the same exact matching and the same swallowed exceptions.
        /// </summary>
        private void setResultsColumnVisible(string FieldName)
        {

            try
            {
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                if (FieldName == "Description") { colDescription2.Visible = true; }
                else if (FieldName == "Contact") { colContact2.Visible = true; }
                else if (FieldName == "Abv Name") { colAbvName2.Visible = true; }
                else if (FieldName == "First Name") { colFirstName2.Visible = true; }
                else if (FieldName == "Last Name") { colLastName2.Visible = true; }
                else if (FieldName == "Address 1") { colAddress12.Visible = true; }
                else if (FieldName == "Address 2") { colAddress22.Visible = true; }
                else if (FieldName == "City") { colCity2.Visible = true; }
                else if (FieldName == "State") { colState2.Visible = true; }
                else if (FieldName == "Zip") { colZip2.Visible = true; }
                else if (FieldName == "Phone") { colPhone2.Visible = true; }
                else if (FieldName == "Fax") { colFax2.Visible = true; }
                else if (FieldName == "Cell") { colCell2.Visible = true; }
                else if (FieldName == "Email") { colEmail2.Visible = true; }
                else if (FieldName == "Billing Terms") { colBillingTerms2.Visible = true; }

                else if (FieldName == "UDF1") { colUdf11.Visible = true; }
                else if (FieldName == "UDF2") { colUdf21.Visible = true; }
                else if (FieldName == "UDF3") { colUdf31.Visible = true; }
            }
            catch { }
        }
        /// <summary>
        /// Works like SetConfirmColumnOrder, except that the create column always takes index 0 and
        /// the mapped columns follow from 1. For example, if Description and City are mapped,
        /// create is 0, Description is 1 and City is 2.
        /// </summary>
        private void SetResultsColumnOrder()
        {
            int c = 0;

            colConfirmCreate.VisibleIndex = c; c++;

            if (colDescription2.Visible) { colDescription2.VisibleIndex = c; c++; }
            if (colAddress12.Visible) { colAddress12.VisibleIndex = c; c++; }
            if (colAddress22.Visible) { colAddress22.VisibleIndex = c; c++; }
            if (colCity2.Visible) { colCity2.VisibleIndex = c; c++; }
            if (colState2.Visible) { colState2.VisibleIndex = c; c++; }
            if (colZip2.Visible) { colZip2.VisibleIndex = c; c++; }
            if (colContact2.Visible) { colContact2.VisibleIndex = c; c++; }
            if (colFirstName2.Visible) { colFirstName2.VisibleIndex = c; c++; }
            if (colLastName2.Visible) { colLastName2.VisibleIndex = c; c++; }
            if (colPhone2.Visible) { colPhone2.VisibleIndex = c; c++; }
            if (colFax2.Visible) { colFax2.VisibleIndex = c; c++; }
            if (colCell2.Visible) { colCell2.VisibleIndex = c; c++; }
            if (colEmail2.Visible) { colEmail2.VisibleIndex = c; c++; }
            if (colBillingTerms2.Visible) { colBillingTerms2.VisibleIndex = c; c++; }
            if (colUdf11.Visible) { colUdf11.VisibleIndex = c; c++; }
            if (colUdf21.Visible) { colUdf21.VisibleIndex = c; c++; }
            if (colUdf31.Visible) { colUdf31.VisibleIndex = c; c++; }
        }
        #endregion

        #region query methods
        /// <summary>
        /// Returns the id of an address whose two lines and zip id match the item, and creates the
        /// row if none matches. FindZipCode runs first and may itself create a zip row, so one call
        /// can add two rows and raise tempCount by two.
        /// </summary>
        private long FindAddressId(cDataImportVendor pItem)
        {
            //Get zipid
            long zId = FindZipCode(pItem);

            // The address lines are compared exactly as given, without the trimming that
            // FindZipCode applies to zip and city.
            EntityList<Model.Addresses> templist = new EntityList<Model.Addresses>();
            RdbQuery xQ = new RdbQuery(typeof(Model.Addresses));
            xQ.AddClause("Address1", EntityQueryOp.EQ, pItem.Address1);
            xQ.AddClause("Address2", EntityQueryOp.EQ, pItem.Address2);
            xQ.AddClause("ZipId", EntityQueryOp.EQ, zId);
            templist.AddRange(mPersMgr.GetEntities<Model.Addresses>(xQ));

            // If several addresses match, the first one returned is used.
            if (templist.Count > 0)
            {
                return templist[0].AddressId;
            }

            //Address row
            if (mAddress == null) ConfigureBindingSources();

            // A new address is created only when no match was found. The binding sources are
            // configured first if mAddress is still null, because the new row is added to
            // mAddress. The id returned is the id of the new, not yet saved entity.
            Model.Addresses r = Model.Addresses.Create(mPersMgr, pItem.Address1, pItem.Address2, zId);
            // Each created row is counted so that CheckIntermediateSave can decide when to flush.
            tempCount += 1;
            r.CompanyCode = cCompany.CompanyCode;
            mAddress.Add(r);

            return r.AddressId;
        }

        /// <summary>
        /// Returns the id of the zip code row that matches the item's trimmed zip, trimmed city and
        /// padded state, and creates that row if there is no match.
        /// </summary>
        private long FindZipCode(cDataImportVendor pItem)
        {
            EntityList<Model.ZipCodes> templist = new EntityList<Model.ZipCodes>();
            RdbQuery xQ = new RdbQuery(typeof(Model.ZipCodes));
            xQ.AddClause("Zip", EntityQueryOp.EQ, pItem.Zip.Trim());
            xQ.AddClause("City", EntityQueryOp.EQ, pItem.City.Trim());
            // The state is padded with spaces to 10 characters before comparing, while zip and
            // city are only trimmed. For example, "TX" is compared as "TX" followed by 8 spaces.
            // The row created below gets the same trimmed and padded values.
            xQ.AddClause("State", EntityQueryOp.EQ, pItem.State.PadRight(10));
            templist.AddRange(mPersMgr.GetEntities<Model.ZipCodes>(xQ));

            if (templist.Count > 0)
            {
                return templist[0].Id;
            }

            //Zip Code Row
            if (mZipCode == null) ConfigureBindingSources();

            // The new row gets the same trimmed and padded values that the query compares against.
            // The new row is counted, stamped with the company code and added to mZipCode, in the
            // same way as a new address.
            Model.ZipCodes re = Model.ZipCodes.Create(mPersMgr, pItem.City.Trim(), pItem.State.PadRight(10), pItem.Zip.Trim());
            tempCount += 1;
            re.CompanyCode = cCompany.CompanyCode;
            mZipCode.Add(re);

            return re.Id;
        }

        /// <summary>
        /// The second test alone decides the outcome, because 10000 is already at least 9900. In
        /// effect, the pending changes are saved whenever 9900 or more rows have been created since
        /// the last flush.
        /// </summary>
        private void CheckIntermediateSave()
        {
            if ((tempCount == 10000) | (tempCount >= 9900))
            {
                // Sets the batch size for this save and for any later save through
                // DefaultSaveOptions.
                mPersMgr.DefaultSaveOptions.UpdateBatchSize = 9000;
                SaveAllChanges();
                // The counter is reset even if the save reported an error, because SaveAllChanges
                // catches and only shows its failures.
                tempCount = 0;
            }
        }

        /// <summary>
        /// Saves every added or modified entity held by the persistence manager in one call, using
        /// the persistence order from cPersistenceHelper. Failures are shown in a message box and
        /// not rethrown, so callers carry on as if the save had finished.
        /// </summary>
        private void SaveAllChanges()
        {
            SaveOptions saveOptions = mPersMgr.DefaultSaveOptions;
            saveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

            try
            {
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                EntityList<Entity> entList = new EntityList<Entity>();
                // Only Added and Modified entities are collected, so deleted entities are not part
                // of this save.
                entList.AddRange(mPersMgr.GetEntities(DataRowState.Added));
                entList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

                SaveResult saveResult = mPersMgr.SaveChanges(entList);

                // Errors can come back in the save result rather than as an exception, so the
                // result is checked as well.
                if ((saveResult.EntitiesWithErrors != null) && (saveResult.EntitiesWithErrors.Count > 0))
                {
                    XtraMessageBox.Show(saveResult.Exception.Message);
                }
            }
            catch (PersistenceManagerSaveException ex)
            {
                string mErrorMsg = ex.Message;
                XtraMessageBox.Show(mErrorMsg);
            }
            catch (PersistenceServerException ex)
            {
                string mErrorMsg = ex.Message;
                XtraMessageBox.Show(mErrorMsg);
            }
            catch (System.Exception ex)
            {
                string mErrorMsg = ex.Message;
                XtraMessageBox.Show(mErrorMsg);
            }
        }
        #endregion

        #region xtraTabControl Wizard Next system
        /// <summary>
        /// Blocks leaving any of the four wizard pages unless that page's NextPressed flag is true.
        /// When the move is allowed, the flag is cleared, so the next move away from the same page
        /// needs the flag set again. Moves away from any other page are never cancelled.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.PrevPage == tab01MapColumns)
            {
                if (NextPressedTab01 == false) e.Cancel = true; else NextPressedTab01 = false;
            }
            else if (e.PrevPage == tab02PreviewItems)
            {
                if (NextPressedTab02 == false) e.Cancel = true; else NextPressedTab02 = false;
            }
            else if (e.PrevPage == tab03ConfirmItems)
            {
                if (NextPressedTab03 == false) e.Cancel = true; else NextPressedTab03 = false;
            }
            else if (e.PrevPage == tab04Results)
            {
                if (NextPressedTab04 == false) e.Cancel = true; else NextPressedTab04 = false;
            }

        }
        #endregion
        #region Gridview events
        /// <summary>
        /// Applies only to the create column. When the focused row's item already has a vendor
        /// code, the checkbox editor is not opened.
        /// </summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dataView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (dataView.FocusedColumn == colConfirmCreate)
            {
                try
                {
                    // The row handle is turned into a data source index before indexing
                    // mConvertData, because the two differ once the grid is sorted or filtered.
                    cDataImportVendor tMmTemp = mConvertData[dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle)];

                    // A missing item or a bad index throws inside the try. The empty catch
                    // swallows it, and the editor then opens normally.
                    if (tMmTemp.VendorCode != null)
                        e.Cancel = true;
                }
                catch { }

            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form finish its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
