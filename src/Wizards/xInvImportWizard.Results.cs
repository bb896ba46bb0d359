/*
 * Adds imported barcodes and item-vendor links as new entities in a shared persistence manager,
 * counting each one and saving everything pending once the count nears ten thousand. AddBarcode,
 * CreateInvVend and CreateInvVendAlt all raise the shared tempCount and call
 * CheckIntermediateSave, which saves through SaveAllChanges and resets the count. Errors from
 * vendor link creation and from saving are shown in a message box rather than thrown, so an import
 * keeps going past a bad row. The tab-changing handler lets the wizard's pages change only after a
 * Next flag is set.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraTab;


namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : XtraForm
    {
        /// <summary>
        /// Returns false and creates nothing when mBarcodesBS already holds the barcode, so a
        /// barcode listed there is not added again. Otherwise it creates an active barcode for the
        /// item under the current company and returns true.
        /// </summary>
        bool AddBarcode(Inventory aInv, string aBarcode)
        {
            bool lAdd=true;

            // Find gives the row index, or -1 when no row's Barcode matches.
            int pos = mBarcodesBS.Find("Barcode", aBarcode);
            if (pos >= 0)
            {
                lAdd = false;
            }

            if (lAdd)
            {
                Barcodes tempBarcode = Barcodes.Create(mPersMgr, aBarcode, cConvert.ToInt64(cCompany.CompanyCode), aInv.ItemNum);
                tempBarcode.Inactive = false;

                tempCount++;
                mBarcodes.Add(tempBarcode);
                CheckIntermediateSave();
                return true;
            }
            return false;   
        }

        /// <summary>
        /// Links the item to the row's vendor only when that vendor code is found in mVendorBS. An
        /// unknown code is skipped silently, with no entity, no count and no message.
        /// </summary>
        void CreateInvVend(Inventory aInv, cDataImportConvert aItem)
        {
            if (aItem.VendorCode != "")
            {
                try
                {
                    int pos = mVendorBS.Find("VendorCode", aItem.VendorCode);
                    if (pos >= 0)
                    {
                        InvVend lInvVend = InvVend.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);

                        if (aItem.VendorItemNum != null && aItem.VendorItemNum != "")
                            lInvVend.VendorItemName = aItem.VendorItemNum;

                        // Convert.ToDecimal uses the current culture. A non-numeric cost throws,
                        // the catch below reports it, and that item gets no supplier link and no
                        // count.
                        if (aItem.Cost != null && aItem.Cost != "")
                            lInvVend.VendorCost = Convert.ToDecimal(aItem.Cost);

                        mInvVend.Add(lInvVend);

                        tempCount++;
                        CheckIntermediateSave();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }


        /// <summary>
        /// Works like CreateInvVend but finds the vendor by scanning mVendor instead of the binding
        /// source. Any number of matches above zero creates a single link.
        /// </summary>
        private void CreateInvVendAlt(Inventory aInv, cDataImportConvert aItem)
        {
            if (aItem.VendorCode != "")
            {
                try
                {
                    // Equals is an exact, case-sensitive match. A vendor with a null code does
                    // not match.
                    Predicate<Vendor> pred = v => string.Equals(v.VendorCode, aItem.VendorCode);
                    List<Vendor> results = mVendor.FindAll(pred);

                    if (results.Count > 0)
                    {
                        InvVend lInvVend = InvVend.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);

                        if (aItem.VendorItemNum != null && aItem.VendorItemNum != "")
                            lInvVend.VendorItemName = aItem.VendorItemNum;

                        if (aItem.Cost != null && aItem.Cost != "")
                            lInvVend.VendorCost = Convert.ToDecimal(aItem.Cost); 


                        mInvVend.Add(lInvVend);

                        tempCount++;
                        CheckIntermediateSave();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The condition reduces to tempCount &gt;= 9900, since 10000 already passes the second
        /// test. With the counter rising by one per entity from 0, the 9900th new barcode or vendor
        /// link triggers a save, and counting restarts at 0. The reset happens even when the save
        /// reported errors, because SaveAllChanges shows them instead of throwing.
        /// </summary>
        void CheckIntermediateSave()
        {
            if (tempCount == 10000 | tempCount >= 9900)
            {
                // Setting the batch size on the default options leaves it in effect for later
                // saves that use them.
                mPersMgr.DefaultSaveOptions.UpdateBatchSize = 9000;
                SaveAllChanges();
                tempCount = 0;
            }
        }

        /// <summary>
        /// Saves every added and modified entity held by the persistence manager, not only those
        /// created here. Deleted entities are not put in the list, and failures are shown in a
        /// message box, not rethrown.
        /// </summary>
        void SaveAllChanges()
        {
            SaveOptions lSaveOptions = mPersMgr.DefaultSaveOptions;
            lSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();


            try
            {
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                // The new list is empty, so ReplaceRange just fills it with the added entities
                // before the modified ones are appended.
                EntityList<Entity> entityList = new EntityList<Entity>();
                entityList.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
                entityList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

                SaveResult result = mPersMgr.SaveChanges(entityList);

                if (result.EntitiesWithErrors != null)
                {
                    if (result.EntitiesWithErrors.Count > 0)
                    {
                        XtraMessageBox.Show(result.Exception.Message);
                    }
                }

            }
            catch (PersistenceManagerSaveException pEx)
            {
                string msg = pEx.Message;
                XtraMessageBox.Show(msg);
            }
            catch (PersistenceServerException eEx)
            {
                string msg = eEx.Message;
                XtraMessageBox.Show(msg);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                XtraMessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Cancels leaving any of the four wizard pages unless its NextPressed flag is set, then
        /// clears the flag, so each time a flag is set it allows exactly one page change. Clicking
        /// a tab alone cannot move the wizard on, and leaving any other page is not restricted.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.PrevPage == tab01MapColumns)
            {
                if (NextPressedTab01 == false)
                    e.Cancel = true;
                else
                    NextPressedTab01 = false;
            }

            else if (e.PrevPage == tab02PreviewItems)
            {
                if (NextPressedTab02 == false)
                    e.Cancel = true;
                else
                    NextPressedTab02 = false;
            }

            else if (e.PrevPage == tab03ConfirmItems)
            {
                if (NextPressedTab03 == false)
                    e.Cancel = true;
                else
                    NextPressedTab03 = false;
            }

            else if (e.PrevPage == tab04Results)
            {
                if (NextPressedTab04 == false)
                    e.Cancel = true;
                else
                    NextPressedTab04 = false;
            }


        }

        /// <summary>
        /// Closing the form ends the wizard from the results page.
        /// </summary>
        private void buttonNext_Results_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
