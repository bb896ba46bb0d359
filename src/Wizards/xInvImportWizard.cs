/*
 * Turns the rows of an import file into conversion records and matches each record against
 * existing inventory, departments, categories, subcategories and vendors. It also controls which
 * grid columns appear in the preview and confirm steps. CreateConvertTable has to run first: it
 * builds mConvertData and the found and create name lists, and their counts fill the summary text
 * boxes. LoadConfirmTable then keeps only the records still flagged for creation, and
 * ProcessImportItems runs ProcessCreateItems and binds the result grid. The column setup methods
 * read the same 25 column-mapping editors that CreateConvertTable uses, so only mapped fields
 * show.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using PerceptiveMCAPI;
using Resources = WindowsApplication2.Properties.Resources;
using WindowsApplication2.Helper_Classes;
using System.Collections.Generic;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : XtraForm
    {
        /// <summary>
        /// Rebuilds every lookup list and tracking list from scratch on each call, so running it
        /// again replaces the earlier results instead of adding to them. Each import row is mapped
        /// to fields and then checked against in-memory snapshots of the existing records, not
        /// queried one row at a time.
        /// </summary>
        void CreateConvertTable()
        {
            // Start time for the elapsed-time trace line written at the end of the method.
            DateTime ThisStart = DateTime.Now;
            // Refresh repaints the panel immediately. The loop below keeps the form busy, so
            // without this the processing panel might not appear until the work is done.
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            mConvertData = new List<cDataImportConvert>();
            existingInventory = new EntityList<Inventory>();
            // Each snapshot is loaded once before the loop, and every later Find searches these
            // lists in memory.
            existingInventory.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));
            mDepartment = new EntityList<Departments>();
            mDepartment.ReplaceRange(cPersistenceHelper.GetDepartments_All(mPersMgr));
            mCategory = new EntityList<Categories>();
            mCategory.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            mSubCategory = new EntityList<SubCategory>();
            // Subcategories are filtered by the company code clause and read with
            // QueryStrategy.CacheOnly, so only entities already in the persistence manager's cache
            // are returned, with no trip to the database.
            RdbQuery qsCAT = new RdbQuery(typeof(SubCategory));
            qsCAT.AddClause(cPersistenceHelper.CompanyCodeClause);
            mSubCategory.ReplaceRange(mPersMgr.GetEntities<SubCategory>(qsCAT, QueryStrategy.CacheOnly));
            mVendor = new EntityList<Vendor>();
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));

            // Each Create/Found pair collects distinct names seen during this run. The Found list
            // holds names matched to an existing record and the Create list holds names that need
            // a new one. Their Count values feed the summary text boxes.
            tempInventoryCreate = new ArrayList();
            tempInventoryFound = new ArrayList();
            tempDepartmentCreate = new ArrayList();
            tempDepartmentFound = new ArrayList();
            tempCategoryCreate = new ArrayList();
            tempCategoryFound = new ArrayList();
            tempSubCategoryCreate = new ArrayList();
            tempSubCategoryFound = new ArrayList();
            tempVendorCreate = new ArrayList();
            tempVendorFound = new ArrayList();

            int ImportCnt = 0;
            // With a header row, processing starts at index 1. For example, 10 imported rows with
            // a header give indices 1 to 9, so 9 rows are processed.
            if (mHeaderRow.Checked)
            {
                ImportCnt = 1;
            }

            //--------------------------
            int ItemCnt = mImportData.Count;
            int checkCnt = ImportCnt;
            //--------------------------
            while (checkCnt < ItemCnt)
            {
                // Reports progress as the current index out of the total row count, header
                // included.
                SetProcessStatus("Processing....", checkCnt, ItemCnt);

                cDataImportConvert newData = new cDataImportConvert();
                cDataImportData dataItem = mImportData[checkCnt];
                // Uppercasing changes the imported row's own column values before mapping, so both
                // the mapped fields and every lookup below see uppercase text. This matters most
                // for item numbers, because that match is case-sensitive.
                if (checkUppercase.Checked)
                {
                    if (dataItem.Col01 != null) dataItem.Col01 = dataItem.Col01.ToUpper();
                    if (dataItem.Col02 != null) dataItem.Col02 = dataItem.Col02.ToUpper();
                    if (dataItem.Col03 != null) dataItem.Col03 = dataItem.Col03.ToUpper();
                    if (dataItem.Col04 != null) dataItem.Col04 = dataItem.Col04.ToUpper();
                    if (dataItem.Col05 != null) dataItem.Col05 = dataItem.Col05.ToUpper();
                    if (dataItem.Col06 != null) dataItem.Col06 = dataItem.Col06.ToUpper();
                    if (dataItem.Col07 != null) dataItem.Col07 = dataItem.Col07.ToUpper();
                    if (dataItem.Col08 != null) dataItem.Col08 = dataItem.Col08.ToUpper();
                    if (dataItem.Col09 != null) dataItem.Col09 = dataItem.Col09.ToUpper();
                    if (dataItem.Col10 != null) dataItem.Col10 = dataItem.Col10.ToUpper();
                    if (dataItem.Col11 != null) dataItem.Col11 = dataItem.Col11.ToUpper();
                    if (dataItem.Col12 != null) dataItem.Col12 = dataItem.Col12.ToUpper();
                    if (dataItem.Col13 != null) dataItem.Col13 = dataItem.Col13.ToUpper();
                    if (dataItem.Col14 != null) dataItem.Col14 = dataItem.Col14.ToUpper();
                    if (dataItem.Col15 != null) dataItem.Col15 = dataItem.Col15.ToUpper();
                    if (dataItem.Col16 != null) dataItem.Col16 = dataItem.Col16.ToUpper();
                    if (dataItem.Col17 != null) dataItem.Col17 = dataItem.Col17.ToUpper();
                    if (dataItem.Col18 != null) dataItem.Col18 = dataItem.Col18.ToUpper();
                    if (dataItem.Col19 != null) dataItem.Col19 = dataItem.Col19.ToUpper();
                    if (dataItem.Col20 != null) dataItem.Col20 = dataItem.Col20.ToUpper();
                    if (dataItem.Col21 != null) dataItem.Col21 = dataItem.Col21.ToUpper();
                    if (dataItem.Col22 != null) dataItem.Col22 = dataItem.Col22.ToUpper();
                    if (dataItem.Col23 != null) dataItem.Col23 = dataItem.Col23.ToUpper();
                    if (dataItem.Col24 != null) dataItem.Col24 = dataItem.Col24.ToUpper();
                    if (dataItem.Col25 != null) dataItem.Col25 = dataItem.Col25.ToUpper();
                }

                // Each mapped column's editor value names the target field. A mapped column whose
                // cell is null is passed on as an empty string.
                if (mCol01Edit.EditValue != null) { newData.SetField(mCol01Edit.EditValue.ToString(), (dataItem.Col01 ?? "").Trim()); }
                // Values are trimmed before SetField, so leading or trailing spaces in the file
                // never reach a field or a lookup.
                if (mCol02Edit.EditValue != null) { newData.SetField(mCol02Edit.EditValue.ToString(), (dataItem.Col02 ?? "").Trim()); }
                if (mCol03Edit.EditValue != null) { newData.SetField(mCol03Edit.EditValue.ToString(), (dataItem.Col03 ?? "").Trim()); }
                if (mCol04Edit.EditValue != null) { newData.SetField(mCol04Edit.EditValue.ToString(), (dataItem.Col04 ?? "").Trim()); }
                if (mCol05Edit.EditValue != null) { newData.SetField(mCol05Edit.EditValue.ToString(), (dataItem.Col05 ?? "").Trim()); }
                if (mCol06Edit.EditValue != null) { newData.SetField(mCol06Edit.EditValue.ToString(), (dataItem.Col06 ?? "").Trim()); }
                if (mCol07Edit.EditValue != null) { newData.SetField(mCol07Edit.EditValue.ToString(), (dataItem.Col07 ?? "").Trim()); }
                if (mCol08Edit.EditValue != null) { newData.SetField(mCol08Edit.EditValue.ToString(), (dataItem.Col08 ?? "").Trim()); }
                if (mCol09Edit.EditValue != null) { newData.SetField(mCol09Edit.EditValue.ToString(), (dataItem.Col09 ?? "").Trim()); }
                if (mCol10Edit.EditValue != null) { newData.SetField(mCol10Edit.EditValue.ToString(), (dataItem.Col10 ?? "").Trim()); }
                if (mCol11Edit.EditValue != null) { newData.SetField(mCol11Edit.EditValue.ToString(), (dataItem.Col11 ?? "").Trim()); }
                if (mCol12Edit.EditValue != null) { newData.SetField(mCol12Edit.EditValue.ToString(), (dataItem.Col12 ?? "").Trim()); }
                if (mCol13Edit.EditValue != null) { newData.SetField(mCol13Edit.EditValue.ToString(), (dataItem.Col13 ?? "").Trim()); }
                if (mCol14Edit.EditValue != null) { newData.SetField(mCol14Edit.EditValue.ToString(), (dataItem.Col14 ?? "").Trim()); }
                if (mCol15Edit.EditValue != null) { newData.SetField(mCol15Edit.EditValue.ToString(), (dataItem.Col15 ?? "").Trim()); }
                if (mCol16Edit.EditValue != null) { newData.SetField(mCol16Edit.EditValue.ToString(), (dataItem.Col16 ?? "").Trim()); }
                if (mCol17Edit.EditValue != null) { newData.SetField(mCol17Edit.EditValue.ToString(), (dataItem.Col17 ?? "").Trim()); }
                if (mCol18Edit.EditValue != null) { newData.SetField(mCol18Edit.EditValue.ToString(), (dataItem.Col18 ?? "").Trim()); }
                if (mCol19Edit.EditValue != null) { newData.SetField(mCol19Edit.EditValue.ToString(), (dataItem.Col19 ?? "").Trim()); }
                if (mCol20Edit.EditValue != null) { newData.SetField(mCol20Edit.EditValue.ToString(), (dataItem.Col20 ?? "").Trim()); }
                if (mCol21Edit.EditValue != null) { newData.SetField(mCol21Edit.EditValue.ToString(), (dataItem.Col21 ?? "").Trim()); }
                if (mCol22Edit.EditValue != null) { newData.SetField(mCol22Edit.EditValue.ToString(), (dataItem.Col22 ?? "").Trim()); }
                if (mCol23Edit.EditValue != null) { newData.SetField(mCol23Edit.EditValue.ToString(), (dataItem.Col23 ?? "").Trim()); }
                if (mCol24Edit.EditValue != null) { newData.SetField(mCol24Edit.EditValue.ToString(), (dataItem.Col24 ?? "").Trim()); }
                if (mCol25Edit.EditValue != null) { newData.SetField(mCol25Edit.EditValue.ToString(), (dataItem.Col25 ?? "").Trim()); }

                //---------------------
                if (newData.ItemNumber == "")
                {
                    // When no item number column is mapped or the cell is empty, the first
                    // non-empty barcode is used in the order Barcode, Barcode2, Barcode3,
                    // Barcode4. For example, an empty Barcode and a Barcode2 of "ABC" give
                    // ItemNumber "ABC".
                    if (newData.Barcode != "") newData.ItemNumber = newData.Barcode;
                    else if (newData.Barcode2 != "") newData.ItemNumber = newData.Barcode2;
                    else if (newData.Barcode3 != "") newData.ItemNumber = newData.Barcode3;
                    else if (newData.Barcode4 != "") newData.ItemNumber = newData.Barcode4;
                }
                // Only records with an item number go into the conversion table. The lookups below
                // still run for every row, so a row that is left out can still add department,
                // category, subcategory or vendor names to the tracking lists.
                if (newData.ItemNumber != "") mConvertData.Add(newData);

                //---------------------
                try
                {
                    // Uses plain string equality, which is case-sensitive, unlike the other
                    // lookups, which uppercase both sides. Records with a null CompanyCode never
                    // match. The non-short-circuit & evaluates both comparisons, which here only
                    // affects speed.
                    Predicate<Inventory> foundInventory = 
                        delegate(Inventory pInventory)
                        {
                            if (pInventory.ItemNumber == newData.ItemNumber & pInventory.CompanyCode != null)
                                return true; else return false;
                        };
                    // Find returns the first matching inventory record in snapshot order, or null
                    // when nothing matches.
                    Inventory tempInv = existingInventory.Find(foundInventory);
                    if (tempInv != null)
                    {
                        if (tempInv.CompanyCode != null)
                        {
                            // Copying the existing ItemNum ties the record to the inventory
                            // already stored. Clearing ConfirmCreate keeps it out of
                            // LoadConfirmTable's list of items to create.
                            newData.ItemNum = tempInv.ItemNum;
                            newData.ConfirmCreate = false;
                            if (! tempInventoryFound.Contains(newData.ItemNumber)) tempInventoryFound.Add(newData.ItemNumber);
                        }
                    }
                    // Runs whether or not this row matched. An item number that was matched on an
                    // earlier row is never added to the create list.
                    if (! tempInventoryFound.Contains(newData.ItemNumber)) tempInventoryCreate.Add(newData.ItemNumber);
                }
                catch
                { }
                //---------------------
                try
                {
                    // Compares department names after uppercasing both sides. There is no empty
                    // check here, unlike category, subcategory and vendor. If a department's name
                    // or the row's department is null, ToUpper throws inside Find, and the empty
                    // catch skips department tracking for that row only.
                    Predicate<Departments> foundDepartment =
                        delegate(Departments pDepartments)
                        {
                            if (pDepartments.DepartmentName.ToUpper() == newData.Department.ToUpper() & pDepartments.CompanyCode != null)
                                return true;
                            else
                                return false;
                        };
                    bool foundMatch = false;
                    // The found flag is set only inside the CompanyCode check. When nothing
                    // qualifies, the name goes to the create list once.
                    Departments tempDept = mDepartment.Find(foundDepartment);
                    if (tempDept != null)
                    {
                        if (tempDept.CompanyCode != null)
                        {
                            foundMatch = true;
                            // Stores the existing department's code on the record so the later
                            // create step can link to it.
                            newData.DepartmentCode = tempDept.DepartmentCode;
                            if (! tempDepartmentFound.Contains(newData.Department)) tempDepartmentFound.Add(newData.Department);
                        }
                    }
                    // Duplicate names are ignored, so ten rows with an unknown department "TOOLS"
                    // add a single entry and the create count shows 1.
                    if (! foundMatch)
                        if (! tempDepartmentCreate.Contains(newData.Department)) tempDepartmentCreate.Add(newData.Department);
                }
                catch
                { }
                //---------------------
                try
                {
                    // An empty category is not looked up and is counted in neither list.
                    if (newData.Category != "")
                    {
                        Predicate<Categories> foundCategory =
                            delegate(Categories pCategory)
                            {
                                // Case-insensitive name match that ignores categories with a null
                                // CompanyCode. A null CategoryName throws here, and the catch
                                // below swallows the exception.
                                if (pCategory.CategoryName.ToUpper() == newData.Category.ToUpper() & pCategory.CompanyCode != null)
                                    return true;
                                else
                                    return false;
                            };
                        bool foundMatch = false;
                        Categories tempCat = mCategory.Find(foundCategory);
                        if (tempCat != null)
                        {
                            if (tempCat.CompanyCode != null)
                            {
                                foundMatch = true;
                                // The existing category's code is copied onto the record.
                                newData.CategoryCode = tempCat.CategoryCode;
                                if (!tempCategoryFound.Contains(newData.Category)) tempCategoryFound.Add(newData.Category);
                            }
                        }
                        if (!foundMatch)
                            if (!tempCategoryCreate.Contains(newData.Category)) tempCategoryCreate.Add(newData.Category);
                    }
                }
                catch
                { }
                //---------------------
                try
                {
                    // An empty subcategory is skipped, as with category.
                    if (newData.SubCategory != "")
                    {
                        Predicate<SubCategory> foundSubCategory =
                            delegate(SubCategory pSubCategory)
                            {
                                // Matches on SubCatgName, uppercasing both sides.
                                if (pSubCategory.SubCatgName.ToUpper() == newData.SubCategory.ToUpper() & pSubCategory.CompanyCode != null)
                                    return true;
                                else
                                    return false;
                            };
                        bool foundMatch = false;
                        SubCategory tempCat = mSubCategory.Find(foundSubCategory);
                        if (tempCat != null)
                        {
                            if (tempCat.CompanyCode != null)
                            {
                                foundMatch = true;
                                // For subcategories, the entity's Id is what gets stored as the
                                // record's code.
                                newData.SubCatgCode = tempCat.Id;
                                if (!tempSubCategoryFound.Contains(newData.SubCategory)) tempSubCategoryFound.Add(newData.SubCategory);
                            }
                        }
                        if (!foundMatch)
                            if (!tempSubCategoryCreate.Contains(newData.SubCategory)) tempSubCategoryCreate.Add(newData.SubCategory);
                    }
                }
                catch
                { }
                //---------------------
                try
                {
                    // A vendor name takes priority. The abbreviation branch runs only when no
                    // vendor name was mapped or the cell was empty.
                    if (newData.Vendor != "")
                    {
                        Predicate<Vendor> foundVendor =
                            delegate(Vendor pVendor)
                            {
                                // & binds tighter than &&, so this reads as VendorName != null &&
                                // (name match & CompanyCode != null). The null check therefore
                                // short-circuits before VendorName.ToUpper is called.
                                if (((pVendor.VendorName != null) && (pVendor.VendorName.ToUpper() == newData.Vendor.ToUpper()) & pVendor.CompanyCode != null))
                                    return true;
                                else
                                    return false;
                            };
                        bool foundMatch = false;
                        // First vendor in the snapshot whose name matches, regardless of case.
                        Vendor tempCat = mVendor.Find(foundVendor);
                        if (tempCat != null)
                        {
                            if (tempCat.CompanyCode != null)
                            {
                                foundMatch = true;
                                // The existing vendor's code is copied onto the record.
                                newData.VendorCode = tempCat.VendorCode;
                                if (!tempVendorFound.Contains(newData.Vendor)) tempVendorFound.Add(newData.Vendor);
                            }
                        }
                        if (!foundMatch)
                            if (!tempVendorCreate.Contains(newData.Vendor)) tempVendorCreate.Add(newData.Vendor);
                    }
                    else if (newData.VendorAbvName != "")
                    {
                        // Copies the abbreviation into Vendor so that later steps reading Vendor
                        // get a value. Matching and tracking in this branch still use
                        // VendorAbvName.
                        newData.Vendor = newData.VendorAbvName;
                        Predicate<Vendor> foundVendor =
                            delegate(Vendor pVendor)
                            {
                                // VendorName and VendorAbvName are both checked for null before
                                // VendorAbvName is uppercased; a vendor with a null abbreviation
                                // does not match.
                                if (((pVendor.VendorName != null) && (pVendor.VendorAbvName != null) && (pVendor.VendorAbvName.ToUpper() == newData.VendorAbvName.ToUpper()) & pVendor.CompanyCode != null))
                                    return true;
                                else
                                    return false;
                            };
                        bool foundMatch = false;
                        // First vendor whose abbreviation matches, regardless of case, among
                        // vendors that also have a name and a company code.
                        Vendor tempCat = mVendor.Find(foundVendor);
                        if (tempCat != null)
                        {
                            if (tempCat.CompanyCode != null)
                            {
                                foundMatch = true;
                                newData.VendorCode = tempCat.VendorCode;
                                // The found and create lists are keyed by the abbreviation in this
                                // branch, so both kinds of key can appear side by side in the same
                                // vendor lists.
                                if (!tempVendorFound.Contains(newData.VendorAbvName)) tempVendorFound.Add(newData.VendorAbvName);
                            }
                        }
                        // An unmatched abbreviation is queued for creation once, however many rows
                        // carry it.
                        if (!foundMatch)
                            if (!tempVendorCreate.Contains(newData.VendorAbvName)) tempVendorCreate.Add(newData.VendorAbvName);
                    }
                }
                catch
                { }

                // The increment sits after all the lookup blocks. Each block has its own catch, so
                // a failure in one lookup does not stop the others or the loop.
                checkCnt++;
            }

            // The preview grid is bound once, after the loop, to the full conversion table.
            mConvertDataBS.DataSource = mConvertData;
            // Each text box shows the size of its list. For the found and create lists these are
            // counts of distinct names, not of rows.
            textInventoryCreate.Text = tempInventoryCreate.Count.ToString();
            textInventoryFound.Text = tempInventoryFound.Count.ToString();
            textDepartmentCreate.Text = tempDepartmentCreate.Count.ToString();
            textDepartmentFound.Text = tempDepartmentFound.Count.ToString();
            textCategoryCreate.Text = tempCategoryCreate.Count.ToString();
            textCategoryFound.Text = tempCategoryFound.Count.ToString();
            textSubCategoryCreate.Text = tempSubCategoryCreate.Count.ToString();
            textSubCategoryFound.Text = tempSubCategoryFound.Count.ToString();
            textVendorCreate.Text = tempVendorCreate.Count.ToString();
            textVendorFound.Text = tempVendorFound.Count.ToString();
            // Writes the elapsed time for the whole conversion to the trace output.
            TraceFns.WriteLineIf(true, "Create Convert Table Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(ThisStart)));
        }

        /// <summary>
        /// Depends on mConvertData from CreateConvertTable. The confirm list it builds is a new
        /// list, so later filtering does not change the preview table.
        /// </summary>
        void LoadConfirmTable()
        {
            Predicate<cDataImportConvert> isCreate =
                delegate(cDataImportConvert pData)
                {
                    // ConfirmCreate is cleared only for records matched to existing inventory, so
                    // this keeps records that were not matched.
                    if (pData.ConfirmCreate) return true; else return false;
                };
            // FindAll returns a new list and keeps the conversion table's order.
            mConfirmData = mConvertData.FindAll(isCreate);
            mConfirmDataBS.DataSource = mConfirmData;
        }
        
        /// <summary>
        /// Shows the confirm-step processing panel, starts a fresh mImported list and runs
        /// ProcessCreateItems. The result grid is bound afterwards.
        /// </summary>
        void ProcessImportItems()
        {
            DateTime ThisStart = DateTime.Now;
            panelProcessing_Confirm.Visible = true;
            // Forces the panel to paint before the long-running create step begins.
            panelProcessing_Confirm.Refresh();

            // A new list on each call, so results from an earlier run are dropped.
            mImported = new List<cDataImportConvert>();

            int ItemCnt = mConfirmData.Count;

            //---- Create Items -------------------
            ProcessCreateItems();
            //-------------------------------------

            mImportedBS.DataSource = mImportErrorList;
        }


        /// <summary>
        /// The preview grid first hides every column except ConfirmCreate. Then each mapping
        /// editor's displayed text turns on the column it names, so only mapped fields plus the
        /// create flag are visible.
        /// </summary>
        void SetPreviewColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn tempCol in mConvertDataGV.Columns)
            {
                // ConfirmCreate stays visible so the user can see and change which records will be
                // created.
                if (tempCol.FieldName == "ConfirmCreate")
                    tempCol.Visible = true;
                else
                    tempCol.Visible = false;
            }

            // Puts the create flag in the first visible position, before the data columns.
            colConfirmCreate.VisibleIndex = 0;

            // These calls use the editor's Text, while CreateConvertTable maps fields with
            // EditValue. The names in SetPreviewColumnVisible are compared against the displayed
            // text.
            SetPreviewColumnVisible(mCol01Edit.Text);
            SetPreviewColumnVisible(mCol02Edit.Text);
            SetPreviewColumnVisible(mCol03Edit.Text);
            SetPreviewColumnVisible(mCol04Edit.Text);
            SetPreviewColumnVisible(mCol05Edit.Text);
            SetPreviewColumnVisible(mCol06Edit.Text);
            SetPreviewColumnVisible(mCol07Edit.Text);
            SetPreviewColumnVisible(mCol08Edit.Text);
            SetPreviewColumnVisible(mCol09Edit.Text);
            SetPreviewColumnVisible(mCol10Edit.Text);
            SetPreviewColumnVisible(mCol11Edit.Text);
            SetPreviewColumnVisible(mCol12Edit.Text);
            SetPreviewColumnVisible(mCol13Edit.Text);
            SetPreviewColumnVisible(mCol14Edit.Text);
            SetPreviewColumnVisible(mCol15Edit.Text);
            SetPreviewColumnVisible(mCol16Edit.Text);
            SetPreviewColumnVisible(mCol17Edit.Text);
            SetPreviewColumnVisible(mCol18Edit.Text);
            SetPreviewColumnVisible(mCol19Edit.Text);
            SetPreviewColumnVisible(mCol20Edit.Text);
            SetPreviewColumnVisible(mCol21Edit.Text);
            SetPreviewColumnVisible(mCol22Edit.Text);
            SetPreviewColumnVisible(mCol23Edit.Text);
            SetPreviewColumnVisible(mCol24Edit.Text);
            SetPreviewColumnVisible(mCol25Edit.Text);
        }

        /// <summary>
        /// Maps one display name to its preview grid column and makes that column visible. Names it
        /// does not recognise, such as Barcode3 or Barcode4, change nothing. Any exception is
        /// swallowed so that one bad name cannot break the column setup.
        /// </summary>
        void SetPreviewColumnVisible(string FieldName)
        {
            try
            {
                // Both placeholder entries mean the column is not mapped, so nothing is shown for
                // them.
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                // The two barcode checks are separate if statements ahead of the else-if chain. A
                // barcode name matches no branch of the chain, so each name still turns on at most
                // one column.
                if (FieldName == "Barcode") { colBarcode.Visible = true; }
                if (FieldName == "Barcode2") { colBarcode2.Visible = true; }

                // The comparisons are exact and case-sensitive, so the text must match the editor
                // item word for word, including spaces.
                if (FieldName == "Item Number") { colItemNumber.Visible = true; }
                else if (FieldName == "Description") { colDescription.Visible = true; }
                else if (FieldName == "Size") { colSize.Visible = true; }
                else if (FieldName == "Attribute") { colAttribute.Visible = true; }
                else if (FieldName == "Attribute 2") { colAttribute2.Visible = true; }
                else if (FieldName == "Category") { colCategory.Visible = true; }
                else if (FieldName == "Department") { colDepartment.Visible = true; }
                else if (FieldName == "SubCategory") { colSubCategory.Visible = true; }
                else if (FieldName == "Min") { colMin.Visible = true; }
                else if (FieldName == "Max") { colMax.Visible = true; }
                else if (FieldName == "Cost") { colCost.Visible = true; }
                else if (FieldName == "Price") { colPrice.Visible = true; }
                else if (FieldName == "MSRP") { colMSRP.Visible = true; }
                else if (FieldName == "Min Price") { colMinPrice.Visible = true; }
                else if (FieldName == "Price Level 1") { colPriceLevel1.Visible = true; }
                else if (FieldName == "Store Price") { colStorePrice.Visible = true; }
                else if (FieldName == "Description2") { colDescription2.Visible = true; }
                else if (FieldName == "Description3") { colDescription3.Visible = true; }
                else if (FieldName == "Description4") { colDescription4.Visible = true; }

                else if (FieldName == "Vendor") { colVendor.Visible = true; }
                else if (FieldName == "Vendor Abv Name") { colVendorAbvName.Visible = true; }
                else if (FieldName == "Vendor ItemNum") { colVendorItemNum.Visible = true; }
                else if (FieldName == "Mfg PartNum") { colMfgPartNum.Visible = true; }
                else if (FieldName == "Is Taxable") { colIsTaxable.Visible = true; }

                else if (FieldName == "UDF 1") { colUDF1.Visible = true; }
                else if (FieldName == "UDF 2") { colUDF2.Visible = true; }
                else if (FieldName == "UDF 3") { colUDF3.Visible = true; }
                else if (FieldName == "UDF 4") { colUDF4.Visible = true; }
                else if (FieldName == "UDF 5") { colUDF5.Visible = true; }
                else if (FieldName == "Long Notes") { colLongNotes.Visible = true; }
                else if (FieldName == "Internal Notes") { colNotesInternal.Visible = true; }

                else if (FieldName == "Is Flash Item") { colIsFlashItem.Visible = true; }
            }
            catch
            { }
        }



        /// <summary>
        /// Unlike the preview setup, every confirm grid column is hidden first, ConfirmCreate
        /// included, and then only the columns named by the mapping editors' displayed text are
        /// passed on to be shown.
        /// </summary>
        void SetConfirmColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn tempCol in mConfirmDataGV.Columns)
            {
                // Columns left from an earlier mapping are cleared, so changing a mapping and
                // returning to this step does not leave stale columns visible.
                tempCol.Visible = false;
            }
            // The editors are read in the same order, 1 to 25, as the preview setup and the field
            // mapping.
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
        }
    }
}
