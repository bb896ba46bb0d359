/*
 * Runs the conversion and create stages of the inventory import wizard on this form. Grid column
 * visibility follows the field names picked in the twenty-five column-mapping editors, so the
 * confirm and results grids show only mapped fields. LoadAndMatchExistingEntities builds the
 * form-level lists of inventory, departments, categories, subcategories and vendors, and stamps
 * matching codes onto each row of mConvertData. ProcessCreateItems needs those lists to exist
 * first. It walks mConfirmData, reuses or creates lookup records through the same lists, creates
 * inventory items with barcodes, collects failed rows in mImportErrorList and ends with
 * SaveAllChanges. Two progress helpers turn a processed count and a total into a whole percentage
 * for the UI.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using Model;
using WindowsApplication2;

using WindowsApplication2.Helper_Classes;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;

namespace WindowsApplication2.Wizards
{
	public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
	{ 
        /////////////////////////////////////////////////////////////////
        //convert data
        #region Gridview events
        private void SetConfirmColumnVisible(string FieldName)
        {
            // Shows the confirm-grid column for one mapped field name. Unknown names and the two
            // placeholder choices leave every column as it is, and the catch swallows any failure.
            // Barcode and Barcode2 are tested with separate if statements ahead of the else-if
            // chain, so for those two names the chain below is still walked but matches nothing
            // more.
            try
            {
                // These two values come from a mapping editor whose source column is not imported,
                // so no column is shown for them.
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;
                if (FieldName == "Barcode")
                {
                    colBarcode1.Visible = true;
                }
                if (FieldName == "Barcode2")
                {
                    colBarcode21.Visible = true;
                }
                // The else-if chain starts here. For example, "Cost" fails both barcode tests and
                // then walks the chain down to colCost1.
                if (FieldName == "Item Number")
                {
                    colItemNumber1.Visible = true;
                }
                else if (FieldName == "Description")
                {
                    colDescription1.Visible = true;
                }
                else if (FieldName == "Size")
                {
                    colSize1.Visible = true;
                }
                else if (FieldName == "Attribute")
                {
                    colAttribute1.Visible = true;
                }
                else if (FieldName == "Attribute 2")
                {
                    colAttribute21.Visible = true;
                }
                else if (FieldName == "Category")
                {
                    colCategory1.Visible = true;
                }
                else if (FieldName == "Department")
                {
                    colDepartment1.Visible = true;
                }
                else if (FieldName == "SubCategory")
                {
                    colSubCategory1.Visible = true;
                }
                else if (FieldName == "Min")
                {
                    colMin1.Visible = true;
                }
                else if (FieldName == "Max")
                {
                    colMax1.Visible = true;
                }
                else if (FieldName == "Cost")
                {
                    colCost1.Visible = true;
                }
                else if (FieldName == "Price")
                {
                    colPrice1.Visible = true;
                }
                else if (FieldName == "MSRP")
                {
                    colMSRP1.Visible = true;
                }
                else if (FieldName == "Min Price")
                {
                    colMinPrice1.Visible = true;
                }
                else if (FieldName == "Price Level 1")
                {
                    colPriceLevel11.Visible = true;
                }
                else if (FieldName == "Store Price")
                {
                    colStorePrice1.Visible = true;
                }
                else if (FieldName == "Description2")
                {
                    colDescription21.Visible = true;
                }
                else if (FieldName == "Description3")
                {
                    colDescription31.Visible = true;
                }
                else if (FieldName == "Description4")
                {
                    colDescription41.Visible = true;
                }
                else if (FieldName == "Vendor")
                {
                    colVendor1.Visible = true;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    colVendorAbvName1.Visible = true;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    colVendorItemNum1.Visible = true;
                }
                else if (FieldName == "Mfg PartNum")
                {
                    colMfgPartNum1.Visible = true;
                }
                else if (FieldName == "Is Taxable")
                {
                    colIsTaxable1.Visible = true;
                }
                else if (FieldName == "UDF 1")
                {
                    colUDF11.Visible = true;
                }
                else if (FieldName == "UDF 2")
                {
                    colUDF21.Visible = true;
                }
                else if (FieldName == "UDF 3")
                {
                    colUDF31.Visible = true;
                }
                else if (FieldName == "UDF 4")
                {
                    colUDF41.Visible = true;
                }
                else if (FieldName == "UDF 5")
                {
                    colUDF51.Visible = true;
                }
                else if (FieldName == "Long Notes")
                {
                    colLongNotes1.Visible = true;
                }
                else if (FieldName == "Internal Notes")
                {
                    colNotesInternal1.Visible = true;
                }
                else if (FieldName == "Is Flash Item")
                {
                    colIsFlashItem1.Visible = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the results grid from the current mappings. Every column of mImportedGV is
        /// hidden first, so a field that was unmapped since the last run does not stay visible.
        /// Then each of the 25 mapping editors shows the column for its field again. If two editors
        /// hold the same field name, that column is just set visible twice.
        /// </summary>
        private void SetResultsColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in mImportedGV.Columns)
            {
                c.Visible = false;
            }
            // This must come after the hide loop, otherwise the loop would hide the columns again.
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
            
            

        }
        /// <summary>
        /// Sets the results-grid column for one field name. It uses the same field names, the same
        /// placeholder exits and the same separate Barcode/Barcode2 tests as
        /// SetConfirmColumnVisible, but works on the second set of column objects (colBarcode5,
        /// colItemNumber2 and so on).
        /// </summary>
        private void setResultsColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;
                if (FieldName == "Barcode")
                {
                    colBarcode5.Visible = true;
                }
                if (FieldName == "Barcode2")
                {
                    colBarcode22.Visible = true;
                }
                if (FieldName == "Item Number")
                {
                    colItemNumber2.Visible = true;
                }
                else if (FieldName == "Description")
                {
                    colDescription5.Visible = true;
                }
                else if (FieldName == "Size")
                {
                    colSize2.Visible = true;
                }
                else if (FieldName == "Attribute")
                {
                    colAttribute3.Visible = true;
                }
                else if (FieldName == "Attribute 2")
                {
                    colAttribute22.Visible = true;
                }
                else if (FieldName == "Category")
                {
                    colCategory2.Visible = true;
                }
                else if (FieldName == "Department")
                {
                    colDepartment2.Visible = true;
                }
                else if (FieldName == "SubCategory")
                {
                    colSubCategory2.Visible = true;
                }
                else if (FieldName == "Min")
                {
                    colMin2.Visible = true;
                }
                else if (FieldName == "Max")
                {
                    colMax2.Visible = true;
                }
                else if (FieldName == "Cost")
                {
                    colCost2.Visible = true;
                }
                else if (FieldName == "Price")
                {
                    colPrice2.Visible = true;
                }
                else if (FieldName == "MSRP")
                {
                    colMSRP2.Visible = true;
                }
                else if (FieldName == "Min Price")
                {
                    colMinPrice2.Visible = true;
                }
                else if (FieldName == "Price Level 1")
                {
                    colPriceLevel12.Visible = true;
                }
                else if (FieldName == "Store Price")
                {
                    colStorePrice2.Visible = true;
                }
                else if (FieldName == "Description2")
                {
                    colDescription22.Visible = true;
                }
                else if (FieldName == "Description3")
                {
                    colDescription32.Visible = true;
                }
                else if (FieldName == "Description4")
                {
                    colDescription42.Visible = true;
                }
                else if (FieldName == "Vendor")
                {
                    colVendor2.Visible = true;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    colVendorAbvName2.Visible = true;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    colVendorItemNum2.Visible = true;
                }
                else if (FieldName == "Mfg PartNum")
                {
                    colMfgPartNum2.Visible = true;
                }
                else if (FieldName == "Is Taxable")
                {
                    colIsTaxable2.Visible = true;
                }
                else if (FieldName == "UDF 1")
                {
                    colUDF12.Visible = true;
                }
                else if (FieldName == "UDF 2")
                {
                    colUDF22.Visible = true;
                }
                else if (FieldName == "UDF 3")
                {
                    colUDF32.Visible = true;
                }
                else if (FieldName == "UDF 4")
                {
                    colUDF42.Visible = true;
                }
                else if (FieldName == "UDF 5")
                {
                    colUDF52.Visible = true;
                }
                else if (FieldName == "Long Notes")
                {
                    colLongNotes2.Visible = true;
                }
                else if (FieldName == "Internal Notes")
                {
                    colNotesInternal2.Visible = true;
                }
                else if (FieldName == "Is Flash Item")
                {
                    colIsFlashItem2.Visible = true;
                }
            }
            catch { }
        }
        #endregion

        #region Progress Displayer Helpers
        /// <summary>
        /// Moves progressConvert to count1 as a percentage of count2 and writes the same figure to
        /// labelProgress. For example, 3 of 8 gives 3 / 8 = 0.375, times 100 is 37.5, which
        /// cConvert.ToInt turns into the whole-number position.
        /// </summary>
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            try
            {
                // If the label still shows its designer text "labelProgress", it is first replaced
                // with "0% Complete" and repainted, so the control name is not shown before the
                // first real percentage.
                if (labelProgress.Text == "labelProgress")
                {
                    labelProgress.Text = "0% Complete";
                    panelProcessing.Refresh();
                }

                decimal totCnt1 = cConvert.ToDecimal(count1);
                decimal totCnt2 = cConvert.ToDecimal(count2);
                // This is decimal division, so a count2 of zero throws DivideByZeroException. The
                // catch below swallows it and leaves the bar and label unchanged.
                decimal temp1 = totCnt1 / totCnt2;
                temp1 = temp1 * 100;
                int tempInt = cConvert.ToInt(temp1);

                // The bar and label are touched only when the whole percentage changes. A loop
                // over thousands of rows therefore repaints at most once per distinct percent
                // value.
                if (progressConvert.Position != tempInt)
                {
                    progressConvert.Position = tempInt;

                    string msg1 = tempInt.ToString() + "% Complete";
                    labelProgress.Text = msg1;
                   
                    // Refresh repaints the panel at once. This matters because the calling loop
                    // keeps the UI thread busy, and normal paint messages would otherwise wait
                    // until it ends.
                    panelProcessing.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// Does the same percentage calculation for the create stage, driving progressConfirm and
        /// labelStatus_Confirm. ProcessCreateItems calls it once per row. Here the initial "0%
        /// Complete" text is not followed by its own repaint; it appears with the first position
        /// change.
        /// </summary>
        private void SetProcessConfirm(int count1, int count2)
        {
            try
            {
                if (labelStatus_Confirm.Text == "labelProgress")
                {
                    labelStatus_Confirm.Text = "0% Complete";
                }

                decimal totCnt1 = cConvert.ToDecimal(count1);
                decimal totCnt2 = cConvert.ToDecimal(count2);
                decimal temp1 = totCnt1 / totCnt2;
                temp1 = temp1 * 100;
                int tempInt = cConvert.ToInt(temp1);

                if (progressConfirm.Position != tempInt)
                {
                    progressConfirm.Position = tempInt;

                    string msg1 = tempInt.ToString() + "% Complete";
                    labelStatus_Confirm.Text = msg1;

                    panelProcessing_Confirm.Refresh();
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Loads the lookup lists and pre-matches each row of mConvertData against existing records
        /// by text. It copies ItemNum, DepartmentCode, CategoryCode, SubCatgCode and VendorCode
        /// onto the row wherever a match is found. ProcessCreateItems then skips the lookup for
        /// rows that already carry a code, and creates records only for the rest. The elapsed time
        /// is written to the trace at the end.
        /// </summary>
        private void LoadAndMatchExistingEntities()
        {
            DateTime timeStart = DateTime.Now;

            // Each list is recreated on every call. Entities appended to a list during an earlier
            // ProcessCreateItems run are dropped here and reloaded through cPersistenceHelper.
            existingInventory = new EntityList<Inventory>();
            existingInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            mDepartment = new EntityList<Departments>();
            mDepartment.ReplaceRange(cPersistenceHelper.GetDepartments_All(mPersMgr));

            mCategory = new EntityList<Categories>();
            mCategory.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));

            mSubCategory = new EntityList<SubCategory>();
                // Subcategories are queried directly with the company-code clause and
                // QueryStrategy.CacheOnly. Only subcategories already in mPersMgr's cache are
                // returned; nothing is fetched from the database for this list.
                RdbQuery qrySubCatg = new RdbQuery(typeof(SubCategory));
                qrySubCatg.AddClause(cPersistenceHelper.CompanyCodeClause);
            mSubCategory.ReplaceRange(mPersMgr.GetEntities<SubCategory>(qrySubCatg, QueryStrategy.CacheOnly));

            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));

            // Each row gets five independent lookups. Each one sits in its own try, so a failure
            // in one lookup still lets the others run for that row.
            using (List<cDataImportConvert>.Enumerator enumerator = mConvertData.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cDataImportConvert vData = enumerator.Current;
                    try
                    {
                            // Inventory is matched on exact, case-sensitive Description equality,
                            // and List.Find returns the first match. For example, a row "Blue Mug"
                            // that matches an existing "Blue Mug" with a company code takes that
                            // ItemNum and gets ConfirmCreate false. The create step then skips the
                            // row, and mConvertDataGV_ShowingEditor locks its ConfirmCreate cell.
                            Predicate<Inventory> predicateInv = delegate(Inventory inv)
                            {
                                return inv.Description == vData.Description;
                            };

                            Inventory inv1 = existingInventory.Find(predicateInv);
                            if (inv1 != null)
                            {
                                // A match counts only when the record has a CompanyCode. A record
                                // without one leaves the row unmatched, so the row is treated as
                                // new.
                                if (inv1.CompanyCode.HasValue)
                                {
                                    vData.ItemNum = inv1.ItemNum;
                                    vData.ConfirmCreate = false;
                                }
                            }
                    }
                    catch { }
                    try
                    {
                        Predicate<Departments> predicateDept = delegate(Departments dept)
                        {
                            return dept.Description == vData.Department;
                        };

                        Departments dept1 = mDepartment.Find(predicateDept);
                        if (dept1 != null)
                        {
                            if (dept1.CompanyCode.HasValue)
                                vData.DepartmentCode = dept1.DepartmentCode;
                        }
                    }
                    catch { }
                    try 
                    {
                        Predicate<Categories> predicateCat = delegate(Categories cat)
                        {
                            return cat.Description == vData.Category;
                        };

                        Categories Cat1 = mCategory.Find(predicateCat);
                        if (Cat1 != null)
                        {
                            if (Cat1.CompanyCode.HasValue)
                                vData.CategoryCode = Cat1.CategoryCode;
                        }
                    }
                    catch { }
                    try
                    {
                        Predicate<SubCategory> predicateSubC = delegate(SubCategory sc)
                        {
                            return sc.Description == vData.SubCategory;
                        };
                        SubCategory SubC1 = mSubCategory.Find(predicateSubC);
                        if (SubC1 != null)
                        {
                            // The subcategory is identified by its Id, not by a code field as the
                            // other lookups are.
                            if (SubC1.CompanyCode.HasValue)
                                vData.SubCatgCode = SubC1.Id;
                        }
                    }
                    catch { }
                    try
                    {
                        // Vendors are matched on their Company text, not on an abbreviated name.
                        Predicate<Vendor> predicateVendor = delegate(Vendor vend)
                        {
                            return vend.Company == vData.Vendor;
                        };
                        Vendor vend1 = mVendor.Find(predicateVendor);
                        if (vend1 != null)
                        {
                            if (vend1.CompanyCode.HasValue)
                                vData.VendorCode = vend1.VendorCode;
                        }

                    }
                    catch { }
                }
            }

            DateTime timeEnd = DateTime.Now;
            // Because the condition is the constant true, the timing line is written on every
            // call.
            TraceFns.WriteLineIf(true, "Match Existing Entities Time: " + cConvert.ToTimeDuration(timeEnd.Subtract(timeStart)));
        }
        #region UI Event Handlers
        /// <summary>
        /// Hides the processing panels when the user goes back to the mapping or confirm tab. A
        /// panel left visible from an earlier run would otherwise still show when the tab is opened
        /// again.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tab01MapColumns)
            {
                panelProcessing.Visible = false;
            }
            if (e.Page == tab03ConfirmItems)
            {
                panelProcessing_Confirm.Visible = false;
            }
        }
        #region mConvertGV Events
        /// <summary>
        /// Blocks editing of the ConfirmCreate cell for rows that already matched an existing item
        /// (ItemNum set). The user then cannot ask to create an item that
        /// LoadAndMatchExistingEntities already found.
        /// </summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vueTable = sender as DevExpress.XtraGrid.Views.Grid.GridView; 
            
            if (vueTable.FocusedColumn == colConfirmCreate)
            {
                try
                {
                    // GetDataSourceRowIndex turns the grid's row handle into a position in the
                    // bound list, and that position is applied to mConvertData, so sorting or
                    // filtering does not pick the wrong row. A handle that yields no valid index
                    // makes the indexer throw; the catch swallows it and editing goes ahead.
                    cDataImportConvert drow1 = mConvertData[vueTable.GetDataSourceRowIndex(vueTable.FocusedRowHandle)];

                    if (drow1.ItemNum.HasValue)
                    {
                        e.Cancel = true;// disable edit
                    }
                                     
                }
                catch { }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Creates records for every row in mConfirmData. For each row it reports progress, then
        /// resolves or creates the department, category, subcategory and vendor, and finally
        /// creates the inventory item when the row has no ItemNum. Lookups go through the lists
        /// built by LoadAndMatchExistingEntities, and new records are appended to them. A later row
        /// with the same text therefore reuses the record instead of creating a second one. Rows
        /// that throw go to mImportErrorList; the others go to mImported. Everything is saved once
        /// at the end.
        /// </summary>
        private void ProcessCreateItems()
        {
            // tempCount counts entities created in this run. It is reset here and raised after
            // each Create call, including in AddBarcode.
            tempCount = 0;
            inventoryCreated = 0;

            processedCount = 0;
            
            processedTotal = mConfirmData.Count;

            // The error list is rebuilt on every run, so it holds only rows that failed in this
            // call.
            mImportErrorList = new List<cDataImportConvert>();
            using (List<cDataImportConvert>.Enumerator enumerator = mConfirmData.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cDataImportConvert vData = enumerator.Current;
                    processedCount++;
                    SetProcessConfirm(processedCount, processedTotal);

                    #region Department_Category_Subcategory
                    // One try covers the whole row apart from the subcategory block. Any exception
                    // sends the row to mImportErrorList and skips both mImported.Add and
                    // CreateSuccessful. Records created for that row before the exception stay in
                    // mPersMgr and in the lookup lists.
                    try
                    {
                        // Numeric text is converted once before anything is created, so a row that
                        // cannot be converted leaves no new records behind.
                        if (!vData.ItemNum.HasValue)
                        {
                            // Only rows that will create a new item are checked. The converted
                            // values are thrown away. For example, a Cost of "12.5x" throws
                            // FormatException here, before any department or vendor is created.
                            if (vData.Min != "") Convert.ToInt32(vData.Min);
                            if (vData.Max != "") Convert.ToInt32(vData.Max);
                            if (vData.Cost != "") Convert.ToDecimal(vData.Cost);
                            if (vData.Price != "") Convert.ToDecimal(vData.Price);
                            if (vData.MSRP != "") Convert.ToDecimal(vData.MSRP);
                            if (vData.MinPrice != "") Convert.ToDecimal(vData.MinPrice);
                        }
                        // Unlike category and subcategory, this step has no empty-text test. A row
                        // with empty Department text is looked up, and if nothing matches, a
                        // department with that text is created.
                        if (!vData.DepartmentCode.HasValue)
                        {
                            Predicate<Departments> predicateDept = delegate(Departments dept)
                            {
                                return dept.Description == vData.Department;
                            };
                            // The default is to create a new department. It is cleared only when a
                            // match with a CompanyCode is found.
                            bool addNewDept = true;
                            Departments dept1 = mDepartment.Find(predicateDept);
                            if (dept1 != null)
                            {
                                if (dept1.CompanyCode.HasValue)
                                {
                                    addNewDept = false;
                                    vData.DepartmentCode = dept1.DepartmentCode;
                                }
                            }
                            if (addNewDept)
                            {
                                Departments dept2 = Departments.Create(mPersMgr,
                                    vData.Department, cConvert.ToInt64(cCompany.CompanyCode));
                                tempCount++;
                                dept2.Inactive = false;
                                vData.DepartmentCode = dept2.DepartmentCode;
                                // Adding the new department to mDepartment lets later rows find
                                // it. For example, with two rows "Shoes", the first creates the
                                // department and the second takes its DepartmentCode.
                                mDepartment.Add(dept2);
                            }
                        }

                        if (vData.Category!="")
                        {
                            // A null or empty CategoryCode means the row was not matched earlier,
                            // so the lookup runs again here against the list that now includes
                            // this run's new categories.
                            if (vData.CategoryCode == null || vData.CategoryCode =="")
                            {
                                Predicate<Categories> predicateCat = delegate(Categories cat)
                                {
                                    return cat.Description == vData.Category;
                                };
                                bool addNewCat = true;
                                Categories Cat1 = mCategory.Find(predicateCat);
                                if (Cat1 != null)
                                {
                                    if (Cat1.CompanyCode.HasValue)
                                    {
                                        addNewCat = false;
                                        vData.CategoryCode = Cat1.CategoryCode;
                                    }
                                }
                                if (addNewCat)
                                {
                                    // The new category is created under this row's DepartmentCode,
                                    // which the department step has just set.
                                    Categories cat2 = Categories.Create(mPersMgr,
                                        vData.Category, 0, cConvert.ToInt64(vData.DepartmentCode), cConvert.ToInt64(cCompany.CompanyCode));
                                    tempCount++;
                                    cat2.Inactive = false;
                                    vData.CategoryCode = cat2.CategoryCode;
                                    mCategory.Add(cat2);
                                }
                            }
                        }
                        else
                        {
                            // With no category text the code is null. A null passes the != "" test
                            // at inventory creation, so the new item gets a null CategoryCode.
                            vData.CategoryCode = null;
                        }
                        if (vData.SubCategory!="")
                        {
                            if (!vData.SubCatgCode.HasValue)
                            {
                                // This inner try swallows its own errors, so a subcategory failure
                                // does not fail the row. The row then keeps no SubCatgCode, and
                                // the new item gets no subcategory.
                                try
                                {
                                    bool addNewSCat = true;

                                    SubCategory SubC1 = mSubCategory.Find(delegate(SubCategory sc)
                                    {
                                        return sc.Description == vData.SubCategory;
                                    });
                                    if (SubC1 != null)
                                    {
                                        if (SubC1.CompanyCode.HasValue)
                                        {
                                            addNewSCat = false;
                                            vData.SubCatgCode = SubC1.Id;
                                        }
                                    }
                                    if (addNewSCat)
                                    {
                                        SubCategory subcat2 = SubCategory.Create(mPersMgr,
                                            vData.SubCategory);
                                        // The subcategory is linked to the row's CategoryCode,
                                        // which is null when the row has no category text.
                                        subcat2.CategoryCode = vData.CategoryCode;
                                        vData.SubCatgCode = subcat2.Id;
                                        mSubCategory.Add(subcat2);
                                    }
                                }
                                catch { string temp3 = "exception caught"; }
                            }
                        }
#endregion

                    // An empty vendor name falls back to the abbreviated name first. Only when
                    // both are empty does the "-No Vendor-" placeholder apply, so every row
                    // reaches the vendor lookup with a name.
                    if (vData.VendorAbvName != "" && vData.Vendor == "") vData.Vendor = vData.VendorAbvName;
                    if (vData.Vendor == null || vData.Vendor == "")
                        vData.Vendor = "-No Vendor-";

                    #region VendorCode
                    if (vData.VendorCode == null || vData.VendorCode == "")
                    {
                        Predicate<Vendor> predicateVendor = delegate(Vendor vend)
                        {
                            return vend.Company == vData.Vendor;
                        };
                        Boolean addVendor = true;
                        Vendor vend1 = mVendor.Find(predicateVendor);
                        if (vend1 != null)
                        {
                            if (vend1.CompanyCode.HasValue)
                            {
                                vData.VendorCode = vend1.VendorCode;
                                addVendor = false;
                            }
                        }

                        if (addVendor)
                        {
                            // A new vendor is created from the name with an empty second value,
                            // and it is added to mVendor for later rows. Rows with no vendor share
                            // a single "-No Vendor-" vendor after the first one creates it.
                            Vendor vend2 = Vendor.Create(mPersMgr,
                                vData.Vendor, "", cConvert.ToInt64(cCompany.CompanyCode));
                            tempCount++;
                            vend2.Inactive = false;
                            vData.VendorCode = vend2.VendorCode;
                            mVendor.Add(vend2);
                        }
                    }
                    #endregion

                    #region Create new Inventory
                    // Only rows without an ItemNum get a new item. Rows matched to existing
                    // inventory pass straight to mImported.
                    if (!vData.ItemNum.HasValue)
                    {
                        Predicate<Inventory> predicateInv = delegate(Inventory inv)
                        {
                            return inv.Description == vData.Description;
                        };
                        Boolean addNewInv = true;

                        // existingInventory holds only the records loaded before this run. New
                        // items go into mInventory, so this check does not see items created
                        // earlier in the same loop.
                        Inventory inv1 = existingInventory.Find(predicateInv);
                        if (inv1 != null)
                        {
                            if (inv1.CompanyCode.HasValue)
                                addNewInv = false;
                        }

                        if (addNewInv)
                        {
                            // The item starts from Description, ItemNumber, company code and the
                            // current employee. The blank-string tests below then copy only the
                            // values the import supplied, leaving other fields at what Create set.
                            Inventory inv2 = Inventory.Create(mPersMgr,
                                vData.Description, vData.ItemNumber,
                                cConvert.ToInt64(cCompany.CompanyCode), 0,
                                false, cEmployee.EmployeeId);
                            tempCount++;

                            inv2.IsWebOnly = false;
                            inv2.Size = vData.Size;
                            inv2.Attribute = vData.Attribute;
                            inv2.Attribute2 = vData.Attribute2;
                            inv2.IsFlashItem = vData.IsFlashItem;
                            inv2.IsWebItem = false;
                            inv2.IsWebOnly = false;
                            inv2.InitialPriceLocked = false;

                            if (vData.Description2 != "")
                            {
                                inv2.Description2 = vData.Description2;
                            }
                            if (vData.Description3 != "")
                            {
                                inv2.Description3 = vData.Description3;
                            }
                            if (vData.Description4 != "")
                            {
                                inv2.Description4 = vData.Description4;
                            }
                            if (vData.DepartmentCode.HasValue)
                            {
                                inv2.DepartmentCode = Convert.ToInt64(vData.DepartmentCode);
                            }
                            if (vData.CategoryCode != "")
                            {
                                inv2.CategoryCode = vData.CategoryCode;
                            }
                            if (vData.SubCatgCode.HasValue)
                            {
                                inv2.SubCategoryId = vData.SubCatgCode;
                            }
                            if (vData.Min != "")
                            {
                                inv2.Min = Convert.ToInt32(vData.Min);
                            }
                            if (vData.Max != "")
                            {
                                inv2.Max = Convert.ToInt32(vData.Max);
                            }
                            if (vData.Cost != "")
                            {
                                inv2.Cost = Convert.ToDecimal(vData.Cost);
                            }
                            // The imported price is also stored as InitialPrice.
                            if (vData.Price != "")
                            {
                                inv2.Price = Convert.ToDecimal(vData.Price);
                                inv2.InitialPrice = Convert.ToDecimal(vData.Price);
                            }
                            if (vData.MSRP != "")
                            {
                                inv2.MSRP = Convert.ToDecimal(vData.MSRP);
                            }
                            if (vData.MinPrice != "")
                            {
                                inv2.MinPrice = Convert.ToDecimal(vData.MinPrice);
                            }
                            // The vendor step fills VendorCode for every row, so this branch,
                            // including CreateInvVendAlt, normally runs for each new item.
                            if (vData.VendorCode != "")
                            {
                                inv2.VendorCode = vData.VendorCode;
                                    CreateInvVendAlt(inv2, vData);
                            }
                            if (vData.VendorItemNum != "")
                            {
                                inv2.VendorItemNum = vData.VendorItemNum;
                            }
                            // The manufacturer part number is stored on the item and also passed
                            // to the two-argument AddBarcode, before the SKU barcode check below.
                            if (vData.MfgPartNum != "")//last minute requirement
                            {
                                inv2.MfgPartNum = vData.MfgPartNum;
                                AddBarcode(inv2, vData.MfgPartNum);
                            }
                            
                            // AddBarcode(inv2) returns false when inv2.Sku is already in
                            // mBarcodesBS. The item is then not added to mInventory and is counted
                            // in inventorySkipped. Its remaining fields are still set below, and
                            // the row is still marked successful.
                            if (AddBarcode(inv2))//if ok to proceed
                            {
                                mInventory.Add(inv2);
                                inventoryCreated++;//1 item created
                            }
                            else
                            {
                                inventorySkipped++;
                            }

                            if (vData.Barcode != "")//last minute requirement
                            {
                                AddBarcode(inv2, vData.Barcode);
                            }
                            if (vData.Barcode2 != "")//last minute requirement
                            {
                                AddBarcode(inv2, vData.Barcode2);
                            }
                            if (vData.Barcode3 != "")//last minute requirement
                            {
                                AddBarcode(inv2, vData.Barcode3);
                            }
                            if (vData.Barcode4 != "")//last minute requirement
                            {
                                AddBarcode(inv2, vData.Barcode4);
                            }
                            // Only the exact text "False" makes an item non-taxable. "false", "No"
                            // or an empty cell all give IsTaxable true.
                            if (vData.IsTaxable == "False") inv2.IsTaxable = false; else inv2.IsTaxable = true;

                            #region UserDefinedFields
                            if (vData.UDF1 != "")
                            {
                                inv2.Udf1 = vData.UDF1;
                            }
                            if (vData.UDF2 != "")
                            {
                                inv2.Udf2 = vData.UDF2;
                            }
                            if (vData.UDF3 != "")
                            {
                                inv2.Udf3 = vData.UDF3;
                            }
                            if (vData.UDF4 != "")
                            {
                                inv2.Udf4 = vData.UDF4;
                            }
                            if (vData.UDF5 != "")
                            {
                                inv2.Udf5 = vData.UDF5;
                            }
                            if (vData.LongNotes != "")
                            {
                                inv2.Notes = vData.LongNotes;
                            }
                            if (vData.NotesInternal != "")
                            {
                                inv2.NotesInternal = vData.NotesInternal;
                            }
                            #endregion
                            
                            // Called once for each new item after its fields are filled.
                            // AddBarcode also calls it after each barcode it creates.
                            CheckIntermediateSave();
                            
                        }
                    }
#endregion
                    // This is reached only when nothing above threw. It also covers rows that
                    // matched an existing item and created nothing.
                    mImported.Add(vData);
                    vData.CreateSuccessful = true;
                    }
                    catch { mImportErrorList.Add(vData); }
                }
            }
            // Runs once after the loop, whether or not any rows landed in mImportErrorList.
            SaveAllChanges();
        }

        /// <summary>
        /// Creates a barcode record for the item's SKU unless that SKU is already present. It
        /// returns whether the caller should keep the item. The lookup goes through mBarcodesBS,
        /// while the new record is added to mBarcodes.
        /// </summary>
        private bool AddBarcode(Inventory aInv)
        {
            // BindingSource.Find returns the index of the first item whose Barcode property equals
            // the SKU, or -1 when there is none.
            int i = mBarcodesBS.Find("Barcode", aInv.Sku);

            if (i >= 0)
            {
                return false;
            }
            else
            {
                // The barcode is tied to the item by its ItemNum, with the form's company code.
                Barcodes bcode = Barcodes.Create(mPersMgr,
                    aInv.Sku,
                    cConvert.ToInt64(cCompany.CompanyCode),
                    aInv.ItemNum);
                bcode.Inactive = false;
                // Each created barcode also counts toward tempCount for this run.
                tempCount++;
                mBarcodes.Add(bcode);
                CheckIntermediateSave();
                return true;
            }
        }
	}//class wizardform
}//name space
