/*
 * Builds and shows a report of purchase-order lines that are still on order. RunReport makes a new
 * instance, and CreateReport then runs the steps in a fixed order. LoadPOHeader fills the headers
 * and POIdList, and LoadPODetail fetches detail lines for those ids. FilterData narrows or
 * re-queries mPODetail according to the GroupBy setting. ProcessData turns each remaining line
 * with a positive quantity into a cRetailOnOrderData row and sorts the rows before they are
 * printed. The steps talk to each other only through the fields, so each one depends on what the
 * step before it left there.
 */
namespace WindowsApplication2.Helper_Classes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using Model;
    using WindowsApplication2.Reports;

    public class cRetailOnOrderReport
    {
        #region Class Variables
        /// <summary>
        /// Headers loaded by LoadPOHeader; the Status filter scans them again to pick out ids.
        /// </summary>
        private EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Working set of detail lines: FilterData may replace its contents or the whole list
        /// object, and ProcessData reads whatever is left.
        /// </summary>
        private EntityList<PODetail> mPODetail;
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Rows built by ProcessData; when there is more than one row it is swapped for a sorted
        /// copy.
        /// </summary>
        private List<cRetailOnOrderData> mReportData;
        /// <summary>
        /// Header ids used as the In clause of every detail query; the Status filter clears and
        /// refills it.
        /// </summary>
        private ArrayList POIdList;
        /// <summary>
        /// Holds the GroupBy value read in FilterData, so ProcessData sorts by the same choice that
        /// was used to filter.
        /// </summary>
        private string filterBy = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// The persistence manager is kept for every later query, and the lists start empty so
        /// later ReplaceRange calls always have a target.
        /// </summary>
        public cRetailOnOrderReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();
        }
        #endregion

        #region Static Method

        /// <summary>
        /// Each call builds a fresh instance, so no rows or ids carry over from an earlier run.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cRetailOnOrderReport report = new cRetailOnOrderReport(pPersMgr);
            report.CreateReport();
        }

        #endregion

        #region Configure Entities

        private void ConfigureBindingSource()
        {
            mReportData = new List<cRetailOnOrderData>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
        }

        private void LoadPOHeader()
        {
            // Only headers with these two status strings are requested; the Status filter later
            // works inside this set.
            List<string> status = new List<string>();
            status.Add("Open");
            status.Add("Planned");
            mPOHeader.ReplaceRange(cPersistenceHelper.GetPOHeader_Status(mPersMgr, status));
            // A new list on each load keeps ids from an earlier load from piling up.
            POIdList = new ArrayList();
            foreach (POHeader hearder in mPOHeader)
            {
                POIdList.Add(hearder.Id);
            }
        }

        private void LoadPODetail()
        {
            
            // POIdList must already be filled, so LoadPOHeader has to run first; the inventory
            // group ids are rebuilt from settings on every call.
            mPODetail.ReplaceRange(cPersistenceHelper.GetPODetail_StoreHeaders(mPersMgr, POIdList, LoadInvGroupIds()));
        }

        private void FilterData()
        {
            // An unrecognised GroupBy value matches no branch and leaves mPODetail as loaded; for
            // example, "Vendor" keeps only lines whose inventory vendor code is in VendorList.
            filterBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
            //Filter by Department
            if (filterBy == "Department")
            {
                ArrayList Depts = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;
                ArrayList aDeptNames = new ArrayList();
                foreach (Departments dept in Depts)
                {
                    aDeptNames.Add(dept.DepartmentCode);
                }
                // The try/catch turns any exception while reading the line's inventory, such as a
                // null Inventory, into a non-match, so such a line is dropped instead of stopping
                // the report.
                Predicate<PODetail> pPredicate = (delegate(PODetail pDetail)
                {
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.DepartmentCode);
                    }
                    catch { return false; }
                });

                List<PODetail> result = mPODetail.FindAll(pPredicate);
                // When nothing matches, the list is left unfiltered: with 40 lines and 0 matches,
                // all 40 stay in the report.
                if (result.Count > 0) mPODetail.ReplaceRange(result); 
                

            }
            //Filter by Category
            else if (filterBy == "Category")
            {
                ArrayList aCategories = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;
                ArrayList aDeptNames = new ArrayList();
                foreach (Categories category in aCategories)
                {
                    aDeptNames.Add(category.CategoryCode);
                }
                Predicate<PODetail> pPredicate = (delegate(PODetail pDetail)
                {
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.CategoryCode);
                    }
                    catch { return false; }
                });

                List<PODetail> result = mPODetail.FindAll(pPredicate);
                // As with departments, an empty match leaves every line in place.
                if (result.Count > 0) mPODetail.ReplaceRange(result); 

            }
            //Filter by Vendor
            else if (filterBy == "Vendor")
            {
                ArrayList Vendors = WindowsApplication2.Settings.FilterSettings.Default.VendorList;
                ArrayList aDeptNames = new ArrayList();
                foreach (Vendor vendor in Vendors)
                {
                    aDeptNames.Add(vendor.VendorCode);
                }
                Predicate<PODetail> pPredicate = (delegate(PODetail pDetail)
                {
                    try
                    {
                        return aDeptNames.Contains(pDetail.Inventory.VendorCode);
                    }
                    catch { return false; }
                });

                List<PODetail> result = mPODetail.FindAll(pPredicate);
                // Same rule: a replacement happens only when at least one line matches the chosen
                // vendors.
                if (result.Count > 0) mPODetail.ReplaceRange(result); 

            }
            //Filter by Style
            else if (filterBy == "Style")
            {
                ArrayList Categories = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;
                ArrayList aStyles = new ArrayList();
                // Names are trimmed on both sides so that "ABC " in settings matches "ABC" on
                // inventory; null entries stay null, so a line with no style description matches a
                // null entry.
                foreach (string item in Categories)
                {
                    aStyles.Add(item == null ? null : item.Trim());
                }
                Predicate<PODetail> pPredicate = (delegate(PODetail pDetail)
                {
                    try
                    {
                        return aStyles.Contains(pDetail.Inventory.StyleDescription == null ? null : pDetail.Inventory.StyleDescription.Trim());
                    }
                    catch { return false; }
                });

                List<PODetail> result = mPODetail.FindAll(pPredicate);
                // An empty match again keeps all lines.
                if (result.Count > 0) mPODetail.ReplaceRange(result); 
            }
            //Filter by PO Status
            else if (filterBy == "Status")
            {
                string POStatus = WindowsApplication2.Settings.FilterSettings.Default.POStatus;
                // The id list is cleared and refilled only for Open or Planned; for "Both" or any
                // other value it stays empty, but mPODetail is left untouched, so every loaded
                // line remains.
                POIdList.Clear();
                Predicate<PODetail> pPredicate = null;
                if (POStatus == "Open")
                {
                    foreach (POHeader header in mPOHeader)
                    {
                        POHeader mHeader = (POHeader)header;
                        // Status is trimmed before comparing, so a padded value such as "Open  "
                        // still counts as Open.
                        if (mHeader.Status.Trim() == "Open")
                        {
                            POIdList.Add(mHeader.Id);
                        }
                    }
                    pPredicate = (delegate(PODetail pDetail)
                    {
                        return POIdList.Contains(pDetail.POId);
                    });

                        List<PODetail> result = mPODetail.FindAll(pPredicate);
                        // Unlike the settings-list filters, this replaces the list even when the
                        // result is empty, so no matching header leads to the "No data for report"
                        // message.
                        mPODetail.ReplaceRange(result); 
                    
                       
                }
                else if (POStatus == "Planned")
                {
                    foreach (POHeader header in mPOHeader)
                    {
                        POHeader mHeader = (POHeader)header;
                        if (mHeader.Status.Trim() == "Planned")
                        {
                            POIdList.Add(mHeader.Id);
                        }
                    }
                    pPredicate = (delegate(PODetail pDetail)
                    {
                        return POIdList.Contains(pDetail.POId);
                    });
                    List<PODetail> result = mPODetail.FindAll(pPredicate);
                    mPODetail.ReplaceRange(result); 
                }
                else if (POStatus == "Both") { }
            }
            //Filter by PO Create Date
            else if (filterBy == "PO Create Date")
            {
                // A new list object replaces the one filled by LoadPODetail, so these lines come
                // only from the query below.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime StartDate = CompanySettings.Default.mDateFilter1start;
                DateTime EndDate = CompanySettings.Default.mDateFilter1end;
                var query = new RdbQuery(typeof(PODetail));
                query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.In, POIdList);
                // Limits the lines by their own create date to the range held in CompanySettings.
                query.AddClause(PODetailDataRow.CreateDateEntityColumn, EntityQueryOp.Between, StartDate, EndDate);
                query.AddClause(PODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
                // QueryStrategy.CacheOnly searches only entities already in the persistence
                // manager's cache, such as the lines fetched by LoadPODetail, and sends no new
                // database request.
                mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));
            }
            //Filter by PO Cancel Date
            else if (filterBy == "PO Cancel Date")
            {
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime StartDate = CompanySettings.Default.mDateFilter1start;
                DateTime EndDate = CompanySettings.Default.mDateFilter1end;
                var query = new RdbQuery(typeof(PODetail));
                query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.In, POIdList);
                // The subquery follows the POHeader_PODetail relation, so lines are kept by their
                // header's cancel date rather than a date of their own, using the same date range
                // as the create-date filter.
                RdbSubquery subquery = query.AddSubquery(EntityRelations.POHeader_PODetail);
                subquery.AddClause(POHeaderDataRow.CancelDateEntityColumn, EntityQueryOp.Between, StartDate, EndDate);
                query.AddClause(PODetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());
                mPODetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(query, QueryStrategy.CacheOnly));
            }
        }

        /// <summary>
        /// Returns the InvGroupId of each group chosen in the filter settings, or an empty list
        /// when none are chosen.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            //Creating Arraylist of InvGroupIds
            ArrayList aInvGroupIds = new ArrayList();
            foreach (InvGroup invGroup in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                aInvGroupIds.Add(invGroup.InvGroupId);
            }
            return aInvGroupIds;
        }
        #endregion

        /// <summary>
        /// The order matters: filtering needs loaded headers and details, and ProcessData reads
        /// filterBy, which FilterData sets.
        /// </summary>
        private void CreateReport()
        {
            LoadPOHeader();
            LoadPODetail();
            FilterData();
            ProcessData();
            // With no rows the report is not printed and a message box is shown instead.
            if (mReportData.Count > 0)
            {
                xrRetailOnOrderReport.PrintReport(mReportData);
            }
            else
            {
                XtraMessageBox.Show("No data for report");
            }
        }

        private void ProcessData()
        {
            // Both settings name an inventory field by its company label; each is resolved on its
            // own for every row.
            string addon = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
            string addon2 = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumn2Field;

            foreach (PODetail detail in mPODetail)

            {
                decimal qty = detail.Quantity.Value;
                // Lines with zero or negative quantity are skipped; a line of quantity 0 adds no
                // row.
                if (qty > 0)
                { 
                cRetailOnOrderData row = new cRetailOnOrderData();
                row.PONumber = detail.POHeader.PoNumFull;
                row.Status = detail.POHeader.Status;
                row.CreateDate = detail.CreateDate.Value;
                row.CancelDate = detail.POHeader.CancelDate;
                row.UpdatedDate = detail.POHeader.ModifyDate;
                row.VendorName = detail.Inventory.VendorName;
                row.Department = detail.Inventory.DeptName;
                row.Category = detail.Inventory.CategoryName;
                row.StyleNumber = detail.Inventory.Sku;
                row.Description = detail.Inventory.Description;
                row.Color = detail.Inventory.Attribute;
                row.Size = detail.Inventory.Size;
                row.Cost = cConvert.ToDecimal(detail.Cost);
                row.Retail = detail.RetailPrice;
                // Convert.ToInt64 rounds a fractional quantity to the nearest whole number, with
                // halves going to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
                row.Unit = Convert.ToInt64(detail.Quantity);
                row.StoreName = detail.POHeader.StoreName;
                // Trimmed the same way as in the Style filter, so the printed name matches what
                // was filtered on.
                row.StyleName = detail.Inventory.StyleDescription == null ? null : detail.Inventory.StyleDescription.Trim();

                // The first label equal to the setting wins; if none match, AddOnColumn stays
                // unset. For example, a setting equal to cCompany.UDF1Label copies Udf1.
                if (addon == cCompany.Attribute2Label)
                { row.AddOnColumn = detail.Inventory.Attribute2; }
                else if (addon == cCompany.Description2Label)
                { row.AddOnColumn = detail.Inventory.Description2; }
                else if (addon == cCompany.Description3Label)
                { row.AddOnColumn = detail.Inventory.Description3; }
                else if (addon == cCompany.Description4Label)
                { row.AddOnColumn = detail.Inventory.Description4; }
                else if (addon == cCompany.UDF1Label)
                { row.AddOnColumn = detail.Inventory.Udf1; }
                else if (addon == cCompany.UDF2Label)
                { row.AddOnColumn = detail.Inventory.Udf2; }
                else if (addon == cCompany.UDF3Label)
                { row.AddOnColumn = detail.Inventory.Udf3; }
                else if (addon == cCompany.UDF4Label)
                { row.AddOnColumn = detail.Inventory.Udf4; }
                else if (addon == cCompany.UDF5Label)
                { row.AddOnColumn = detail.Inventory.Udf5; }

                // Same lookup for the second add-on column, done on its own, so both columns may
                // show the same field.
                if (addon2 == cCompany.Attribute2Label)
                { row.AddOnColumn2 = detail.Inventory.Attribute2; }
                else if (addon2 == cCompany.Description2Label)
                { row.AddOnColumn2 = detail.Inventory.Description2; }
                else if (addon2 == cCompany.Description3Label)
                { row.AddOnColumn2 = detail.Inventory.Description3; }
                else if (addon2 == cCompany.Description4Label)
                { row.AddOnColumn2 = detail.Inventory.Description4; }
                else if (addon2 == cCompany.UDF1Label)
                { row.AddOnColumn2 = detail.Inventory.Udf1; }
                else if (addon2 == cCompany.UDF2Label)
                { row.AddOnColumn2 = detail.Inventory.Udf2; }
                else if (addon2 == cCompany.UDF3Label)
                { row.AddOnColumn2 = detail.Inventory.Udf3; }
                else if (addon2 == cCompany.UDF4Label)
                { row.AddOnColumn2 = detail.Inventory.Udf4; }
                else if (addon2 == cCompany.UDF5Label)
                { row.AddOnColumn2 = detail.Inventory.Udf5; }

                // Rows are added in the order of mPODetail; the sort below then reorders them.
                mReportData.Add(row);
                                                }
            }

            // A single row or none needs no sorting. Otherwise rows sort first by the field that
            // matches GroupBy and then by PONumber. OrderBy is a stable sort, so lines of the same
            // PO keep their load order.
            if (mReportData.Count > 1)
            {
                if (filterBy == "Department")
                {
                    var query = mReportData.OrderBy(x => x.Department).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "Category")
                {
                    var query = mReportData.OrderBy(x => x.Category).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "Vendor")
                {
                    var query = mReportData.OrderBy(x => x.VendorName).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "Style")
                {
                    // The Style grouping sorts by StyleGroup, while ProcessData fills StyleName.
                    var query = mReportData.OrderBy(x => x.StyleGroup).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "Status")
                {
                    var query = mReportData.OrderBy(x => x.Status).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "PO Create Date")
                {
                    var query = mReportData.OrderBy(x => x.CreateDate).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else if (filterBy == "PO Cancel Date")
                {
                    var query = mReportData.OrderBy(x => x.CancelDate).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }
                else
                {
                    // Any GroupBy value not listed above, including an empty string, falls back to
                    // the StyleGroup ordering.
                    var query = mReportData.OrderBy(x => x.StyleGroup).ThenBy(x => x.PONumber);
                    mReportData = null;
                    mReportData = query.ToList();
                }

            }
        }
    }
}
