/*
 * Builds a retail metric report. It loads receipt lines for the selected inventory groups and the
 * configured date range, then keeps only lines from receipts of type 0 or 1 that match the GroupBy
 * selection. Those lines are folded into cRetailMetricData rows, one per item, or one per item and
 * group when GroupByStore is "First" or "Second". Each row then absorbs matching receiving lines
 * from the persistence manager's cache. The constructor fixes the date range and creates the empty
 * lists, and CreateReport runs the steps in order. The rows are then printed or shown in a grid
 * depending on ReportType.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cRetailMetricReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceivingDetail> mReceivingDetail;
        private System.Collections.Generic.List<cRetailMetricData> mReportData;
        private DateTime mStart;
        private DateTime mEnd;

        /// <summary>
        /// constructor
        /// </summary>
        public cRetailMetricReport(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;
            // The range is copied at construction, so changing CompanySettings afterwards does not
            // affect an instance that already exists.
            this.mStart = CompanySettings.Default.mDateFilter1start;
            this.mEnd = CompanySettings.Default.mDateFilter1end;
            // The lists must exist before CreateReport, because the load and filter steps call
            // ReplaceRange and FindAll on them without null checks.
            ConfigureBindingSources();
        }

        /// <summary>
        /// Runs the report.
        /// </summary>
        /// <param name="pPersMgr">The p pers mgr.</param>
        public static void RunReport(PersistenceManager pPersMgr)
        {
            // A fresh instance per run means no rows or lines carry over from an earlier report.
            cRetailMetricReport cReport = new cRetailMetricReport(pPersMgr);
            cReport.CreateReport();
        }

        /// <summary>
        /// Creates the report.
        /// </summary>
        public void CreateReport()
        {
            // The order matters. Filtering works on the loaded lines, CycleReceiptDetails builds
            // the rows from the filtered lines, and CycleReceivingDetails2 then adds receivings to
            // those rows.
            this.LoadReceiptDetails();

            this.FilterReceiptDetails();

            // The start time is taken after loading and filtering, so the traced total covers only
            // the two cycle steps.
            DateTime sDate = DateTime.Now;
            this.CycleReceiptDetails();
            this.CycleReceivingDetails2();

            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Total Processing Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(sDate)));
            // The first else pairs with the ReportType test and the second with the count test.
            // The message appears only when no rows were built, and any ReportType other than
            // "PrintOut" opens the grid.
            if (this.mReportData.Count > 0)
                if (WindowsApplication2.Settings.FilterSettings.Default.ReportType == "PrintOut")
                    WindowsApplication2.Reports.xrRetailMetric.PrintReport(this.mReportData);
                else
                    WindowsApplication2.Reports.xRetailMetricGrid.ShowReport(this.mReportData);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No Data for Report.");
        }

        /// <summary>
        /// Configures the binding sources.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceivingDetail = new EntityList<ReceivingDetail>();
            mReportData = new System.Collections.Generic.List<cRetailMetricData>();
        }

        /// <summary>
        /// Loads the inv group ids.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            // Builds a new list of group ids from the current filter settings on every call;
            // CycleReceivingDetails2 may call it once per report row.
            ArrayList arrSelect = new ArrayList();
            foreach (InvGroup listItm in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                arrSelect.Add(listItm.InvGroupId);
            }
            return arrSelect;
        }

        /// <summary>
        /// Loads the receipt details.
        /// </summary>
        private void LoadReceiptDetails()
        {
            // Group ids and the date range are handed to the helper, and its result replaces
            // whatever the list held.
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(this.mPersMgr, LoadInvGroupIds(), this.mStart, this.mEnd));
        }

        /// <summary>
        /// Loads the receiving details.
        /// </summary>
        private void LoadReceivingDetails()
        {
            IdeaBlade.Persistence.Rdb.RdbQuery rqry = new RdbQuery(typeof(ReceivingDetail));
            rqry.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
            // CacheOnly restricts the query to entities already held in the persistence manager's
            // cache, so no database round trip is made.
            mReceivingDetail.ReplaceRange(this.mPersMgr.GetEntities<ReceivingDetail>(rqry, QueryStrategy.CacheOnly));
        }

        ///<summary>
        /// Filters the receipt details.
        /// </summary>
        private void FilterReceiptDetails()
        {
            System.Predicate<ReceiptDetail> pType =
                delegate(ReceiptDetail pData)
                {
                    // Only receipt types 0 and 1 pass. Every line's ReceiptHeader is read to
                    // decide.
                    if (pData.ReceiptHeader.ReceiptType == 0 || pData.ReceiptHeader.ReceiptType == 1)
                        return true; else return false;
                };

            System.Collections.Generic.List<ReceiptDetail> fl =
                mReceiptDetail.FindAll(pType);

            // GroupBy chooses which inventory name is compared with which selection list, by plain
            // equality. Department matches DeptName against Departments.Description, Category
            // matches CategoryName against Categories.Description, Vendor matches VendorName
            // against Vendor.Company, and Style matches StyleDescription against the stored
            // strings.
            if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Department")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;

                ArrayList arrSelect = new ArrayList();
                foreach (Departments listItm in arrList)
                {
                    arrSelect.Add(listItm.Description);
                }

                System.Predicate<ReceiptDetail> pk =
                    delegate(ReceiptDetail pDetail)
                    {
                        // Any exception while reading the line's inventory name makes that line a
                        // non-match instead of ending the report.
                        try
                        {
                            return arrSelect.Contains(pDetail.Inventory.DeptName);
                        }
                        catch
                        {
                            return false;
                        }
                    };

                // Searching fl rather than mReceiptDetail keeps the receipt type filter in effect.
                // With the selection {"Shoes"} and lines in Shoes and Hats, only the Shoes lines
                // survive. With {"Socks"} and no sock lines, the list ends up empty.
                System.Collections.Generic.List<ReceiptDetail> rl = fl.FindAll(pk);
                // If nothing matches the selection, the list is emptied, so unselected groups are
                // not reported; only with nothing to filter by does the list stay unchanged.
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceiptDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;

                ArrayList arrSelect = new ArrayList();
                foreach (Categories listItm in arrList)
                {
                    arrSelect.Add(listItm.Description);
                }

                System.Predicate<ReceiptDetail> pk =
                    delegate(ReceiptDetail pDetail)
                    {
                        try
                        {
                            return arrSelect.Contains(pDetail.Inventory.CategoryName);
                        }
                        catch
                        {
                            return false;
                        }
                    };

                System.Collections.Generic.List<ReceiptDetail> rl = fl.FindAll(pk);
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceiptDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Vendor")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.VendorList;

                ArrayList arrSelect = new ArrayList();
                foreach (Vendor listItm in arrList)
                {
                    arrSelect.Add(listItm.Company);
                }

                System.Predicate<ReceiptDetail> pk =
                   delegate(ReceiptDetail pDetail)
                   {
                       try
                       {
                           return arrSelect.Contains(pDetail.Inventory.VendorName);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                System.Collections.Generic.List<ReceiptDetail> rl = fl.FindAll(pk);
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceiptDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Style")
            {
                // The style selection is already a list of description strings, so no conversion
                // from entity objects is needed.
                ArrayList aStyles = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;

                System.Predicate<ReceiptDetail> pk =
                   delegate(ReceiptDetail pDetail)
                   {
                       try
                       {
                           return aStyles.Contains(pDetail.Inventory.StyleDescription);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                System.Collections.Generic.List<ReceiptDetail> rl = fl.FindAll(pk);
                if (rl.Count > 0 || aStyles.Count > 0)
                    mReceiptDetail.ReplaceRange(rl);
            }
            else mReceiptDetail.ReplaceRange(fl);
        }

        /// <summary>
        /// Filters the receiving details.
        /// </summary>
        private void FilterReceivingDetails()
        {
            // Same selection rules as the receipt filter, including emptying the list when
            // nothing matches, but with no receipt type step and no fallback branch.
            if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Department")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;

                ArrayList arrSelect = new ArrayList();
                foreach (Departments listItm in arrList)
                {
                    arrSelect.Add(listItm.Description);
                }

                System.Predicate<ReceivingDetail> pk =
                   delegate(ReceivingDetail pDetail)
                   {
                       try
                       {
                           return arrSelect.Contains(pDetail.Inventory.DeptName);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                // Works on whatever LoadReceivingDetails last placed in mReceivingDetail,
                // filtering it in place.
                System.Collections.Generic.List<ReceivingDetail> rl = mReceivingDetail.FindAll(pk);
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceivingDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;

                ArrayList arrSelect = new ArrayList();
                foreach (Categories listItm in arrList)
                {
                    arrSelect.Add(listItm.Description);
                }

                System.Predicate<ReceivingDetail> pk =
                   delegate(ReceivingDetail pDetail)
                   {
                       try
                       {
                           return arrSelect.Contains(pDetail.Inventory.CategoryName);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                System.Collections.Generic.List<ReceivingDetail> rl = mReceivingDetail.FindAll(pk);
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceivingDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Vendor")
            {
                ArrayList arrList = WindowsApplication2.Settings.FilterSettings.Default.VendorList;

                ArrayList arrSelect = new ArrayList();
                foreach (Vendor listItm in arrList)
                {
                    arrSelect.Add(listItm.Company);
                }

                System.Predicate<ReceivingDetail> pk =
                   delegate(ReceivingDetail pDetail)
                   {
                       try
                       {
                           return arrSelect.Contains(pDetail.Inventory.VendorName);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                System.Collections.Generic.List<ReceivingDetail> rl = mReceivingDetail.FindAll(pk);
                if (rl.Count > 0 || arrSelect.Count > 0)
                    mReceivingDetail.ReplaceRange(rl);
            }
            else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Style")
            {
                ArrayList aStyles = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;

                System.Predicate<ReceivingDetail> pk =
                   delegate(ReceivingDetail pDetail)
                   {
                       try
                       {
                           return aStyles.Contains(pDetail.Inventory.StyleDescription);
                       }
                       catch
                       {
                           return false;
                       }
                   };

                System.Collections.Generic.List<ReceivingDetail> rl = mReceivingDetail.FindAll(pk);
                if (rl.Count > 0 || aStyles.Count > 0)
                    mReceivingDetail.ReplaceRange(rl);
            }
        }

        /// <summary>
        /// Cycles the receipt details.
        /// </summary>
        private void CycleReceiptDetails()
        {
            // pSpan times the whole method. tSpan1 to tSpan4 add up the time spent searching,
            // updating, adding and constructing. tSpan5 to tSpan7 and iCount add up the timings
            // and audit counts that each new row reports about itself.
            DateTime pSpan = DateTime.Now;

            TimeSpan tSpan1 = new TimeSpan(0);
            TimeSpan tSpan2 = new TimeSpan(0);
            TimeSpan tSpan3 = new TimeSpan(0);
            TimeSpan tSpan4 = new TimeSpan(0);

            TimeSpan tSpan5 = new TimeSpan(0);
            TimeSpan tSpan6 = new TimeSpan(0);
            TimeSpan tSpan7 = new TimeSpan(0);
            long iCount = 0;

            DateTime tSpanDisp = DateTime.Now;
            // Progress is traced at most once every five minutes of elapsed time.
            TimeSpan tSpanOut = new TimeSpan(0, 5, 0);
            long detailCount = 0;
            long updateCount = 0;
            long addCount = 0;

            if (this.mReportData == null)
                this.mReportData = new System.Collections.Generic.List<cRetailMetricData>();

            EntityList<InvQtyAudit> aInvAudit = new EntityList<InvQtyAudit>();
            // Quantity audits for the date range are loaded once and the same list is passed to
            // every new row.
            aInvAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(this.mPersMgr, this.mStart, this.mEnd));

            foreach (ReceiptDetail detail in mReceiptDetail)
            {                
                detailCount++;
                // Copied into a local so the anonymous method below compares against this line's
                // item number.
                long? itemNum = detail.ItemNum;
                System.Predicate<cRetailMetricData> pk =
                    delegate(cRetailMetricData pData)
                    {
                        // With "First" or "Second", rows are per item and group: item 100 sold in
                        // groups 1 and 2 gives two rows. Otherwise both sales merge into one row.
                        // Two null item numbers compare equal, so lines without an item number
                        // share a row.
                        if (pData.ItemNum == itemNum)
                        {
                            if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First" ||
                                WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
                            {
                                if (pData.InvGroupId == detail.InvGroupId) return true;
                            }
                            else
                                return true;
                        }
                        return false;
                    };

                DateTime tDate = DateTime.Now;
                // FindAll scans every row for every line, and only the first match, rl[0], is
                // updated.
                System.Collections.Generic.List<cRetailMetricData> rl = mReportData.FindAll(pk);

                tSpan1 = tSpan1.Add(DateTime.Now.Subtract(tDate));
                DateTime tDate2 = DateTime.Now;

                if (rl.Count > 0)
                {
                    updateCount++;
                    rl[0].Update(detail);
                    tSpan2 = tSpan2.Add(DateTime.Now.Subtract(tDate2));
                }
                else
                {
                    addCount++;
                    DateTime tDate1 = DateTime.Now;
                    // A new row is built from this first line, the end date and the shared audit
                    // list. It fills in its own timing fields and invQtyCount, which are read just
                    // below.
                    cRetailMetricData aData = new cRetailMetricData(this.mPersMgr, detail, this.mEnd, aInvAudit);
                    tSpan4 = tSpan4.Add(DateTime.Now.Subtract(tDate1));
                    this.mReportData.Add(aData);
                    // Measured from tDate2, so this includes construction and the list add.
                    tSpan3 = tSpan3.Add(DateTime.Now.Subtract(tDate2));
                    tSpan5 = tSpan5.Add(aData.timeSpan1);
                    tSpan6 = tSpan6.Add(aData.timeSpan2);
                    tSpan7 = tSpan7.Add(aData.timeSpan3);
                    iCount = iCount + aData.invQtyCount;
                }

                if (tSpanOut <= DateTime.Now.Subtract(tSpanDisp))
                {
                    tSpanDisp = DateTime.Now;

                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Filter Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan1));
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Update Data Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan2));
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Add Data Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan3));
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Add Data Create Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan4));
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails processed record Count " + detailCount.ToString());
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails updated record Count " + updateCount.ToString());
                    IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails added record Count " + addCount.ToString());
                    try
                    {
                        // Before any row has been added, addCount is 0 and the long division
                        // throws; the empty catch then skips the averages for that interval.
                        long aTime3 = (long)(tSpan3.Ticks / addCount);
                        long aTime5 = (long)(tSpan5.Ticks / addCount);
                        long aTime6 = (long)(tSpan6.Ticks / addCount);
                        long aTime7 = (long)(tSpan7.Ticks / addCount);
                        long aiCount = iCount / addCount;

                        TimeSpan aSpan3 = new TimeSpan(aTime3);
                        TimeSpan aSpan5 = new TimeSpan(aTime5);
                        TimeSpan aSpan6 = new TimeSpan(aTime6);
                        TimeSpan aSpan7 = new TimeSpan(aTime7);

                        IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Avg Add Data Time: " + Helper_Classes.cConvert.ToTimeDuration(aSpan3));
                        IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Avg Add Data 1 Time: " + Helper_Classes.cConvert.ToTimeDuration(aSpan5));
                        IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Avg Add Data 3 Time: " + Helper_Classes.cConvert.ToTimeDuration(aSpan7));

                        IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Avg InvQtyAudit Count: " + aiCount.ToString());
                    }
                    catch { }
                }
            }
            // The final summary is written once after the loop, whatever the five-minute interval.
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Filter Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan1));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Update Data Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan2));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Add Data Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan3));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Add Data Create Time: " + Helper_Classes.cConvert.ToTimeDuration(tSpan4));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails processed record Count " + detailCount.ToString());
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails updated record Count " + updateCount.ToString());
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails added record Count " + addCount.ToString());
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails Total Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(pSpan)));
        }

        /// <summary>
        /// Cycles the receiving details.
        /// </summary>
        private void CycleReceivingDetails()
        {
            if (this.mReportData == null)
                this.mReportData = new System.Collections.Generic.List<cRetailMetricData>();

            foreach (ReceivingDetail vDetail in mReceivingDetail)
            {
                long? itemNum = vDetail.ItemNum;

                System.Predicate<cRetailMetricData> pk =
                   delegate(cRetailMetricData pData)
                   {
                       // Here the item and the group must both match, whatever GroupByStore says.
                       // A receiving line with no matching row is skipped, and no row is created
                       // for it.
                       if (pData.ItemNum == itemNum && pData.InvGroupId == vDetail.InvGroupId) 
                           return true;
                       
                       return false;
                   };

                System.Collections.Generic.List<cRetailMetricData> rl = mReportData.FindAll(pk);
                if (rl.Count > 0)
                {
                    rl[0].Update(vDetail);
                }
            }
        }

        /// <summary>
        /// Cycles the receiving details.
        /// </summary>
        private void CycleReceivingDetails2()
        {
            DateTime pSpan = DateTime.Now;
            
            // Each row runs its own cache query, so the cost grows with the number of rows.
            foreach (cRetailMetricData rData in mReportData)
            {
                // This local hides the field of the same name, so the class's receiving list is
                // left untouched.
                EntityList<ReceivingDetail> mReceivingDetail = new EntityList<ReceivingDetail>();
                IdeaBlade.Persistence.Rdb.RdbQuery rqry = new RdbQuery(typeof(ReceivingDetail));
                rqry.AddClause("ItemNum", EntityQueryOp.EQ, rData.ItemNum);
                // This mirrors the receipt grouping. Per-group rows pick up only their own group's
                // receivings, and merged rows pick up the item's receivings from every selected
                // group.
                if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First" ||
                    WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
                    rqry.AddClause("InvGroupId", EntityQueryOp.EQ, rData.InvGroupId);
                else
                    rqry.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());

                // No date clause is added, so cached receivings for the item are used regardless
                // of date.
                mReceivingDetail.ReplaceRange(this.mPersMgr.GetEntities<ReceivingDetail>(rqry, QueryStrategy.CacheOnly));

                foreach (ReceivingDetail vDetail in mReceivingDetail)
                {
                    // Each receiving line goes to the row's Update overload for ReceivingDetail.
                    rData.Update(vDetail);
                }
            }

            IdeaBlade.Util.TraceFns.WriteLineIf(true, "CycleReceiptDetails2 Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(pSpan)));
        }
    }
}
