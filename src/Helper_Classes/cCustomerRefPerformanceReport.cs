/*
 * Builds and prints a referral performance report with one row per receipt. RunReport constructs
 * an instance, which prepares empty lists and captures the company date filter. CreateReport then
 * loads the selected referral type IDs, queries the current company's receipts in that date range
 * with those referral types, and turns each receipt into a row sorted by reference name and sale
 * date. Unlike the customer-by-reference report, receipts are filtered directly by receipt date
 * and referral type rather than through customers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Settings;
using WindowsApplication2.Reports;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustomerRefPerformanceReport
    {
        #region Field
        private List<cCustomerRefPerformanceData> mReportData = null;
        private EntityList<Customer> mCustomers = null;
        private EntityList<ReceiptHeader> mReceiptHeader = null;
        private PersistenceManager mPersMgr = null;
        private EntityList<ReferalType> mReferalType = null;
        private List<long> referalTypeIDs = null;
        private DateTime mStartDate;
        private DateTime mEndDate;
        #endregion

        /// <summary>
        /// The date range is read once here; ConfigureBindingSource must run first so the load
        /// steps have lists to fill.
        /// </summary>
        public cCustomerRefPerformanceReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();

            mStartDate = CompanySettings.Default.mDateFilter1start;
            mEndDate = CompanySettings.Default.mDateFilter1end;
        }

        public static void RunReport(PersistenceManager pPersMgr)
        {
            cCustomerRefPerformanceReport report = new cCustomerRefPerformanceReport(pPersMgr);
            report.CreateReport();
        }

        private void ConfigureBindingSource()
        {
            mReportData = new List<cCustomerRefPerformanceData>();
            mCustomers = new EntityList<Customer>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReferalType = new EntityList<ReferalType>();
            referalTypeIDs = new List<long>();
        }

        /// <summary>
        /// Collects the Id of each ReferalType chosen in the filter settings for the receipt
        /// query's In clause; every ArrayList element must be a ReferalType.
        /// </summary>
        private void LoadReferralType()
        {
            System.Collections.ArrayList refTypes = WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList;

            foreach (ReferalType type in refTypes)
            {
                referalTypeIDs.Add(type.Id);
            }
        }

        private void LoadReceiptHeader()
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            query.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(ReceiptHeaderDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.In, referalTypeIDs);
            // CacheOnly returns only receipts the PersistenceManager already holds, and
            // ReplaceRange swaps them into mReceiptHeader.
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly));
        }

        private void CreateReport()
        {
            LoadReferralType();
            LoadReceiptHeader();
            ProcessData();

            if (mReportData.Count > 0)
            {
                xrCustomerRefPerformanceReport.PrintReport(mReportData);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report.");
            }
        }

        private void ProcessData()
        {
            if (mReceiptHeader.Count > 0)
            {
                foreach (ReceiptHeader header in mReceiptHeader)
                {
                    cCustomerRefPerformanceData data = new cCustomerRefPerformanceData();
                    data.SalesDate = header.ReceiptDateTime;
                    // Prefixes the receipt number with the store name, so store "Main" and number
                    // 42 give "Main-42".
                    data.ReceiptNum = header.StoreName + "-" + header.ReceiptNum.ToString();
                    // These Value reads and the Customer navigation require each receipt to have a
                    // referral type, a subtotal, tax and a related customer.
                    data.ReferenceType = header.ReferalTypeId.Value;
                    data.ReferenceName = header.ReferalName;
                    data.CustomerName = header.Customer.FirstName + " " + header.Customer.LastName;
                    data.NetAmt = header.SubTotal.Value;
                    data.TaxAmt = header.Tax.Value;
                    data.TotalAmt = header.Total;
                    data.Quantity = header.TotalItemCount;
                    data.Store = header.StoreName;
                    mReportData.Add(data);
                }

                // Sorting happens only when receipts exist; with none, mReportData stays the empty
                // list and CreateReport shows the no-data message.
                var s = mReportData.OrderBy(x => x.ReferenceName).ThenBy(x => x.SalesDate).ToList();
                mReportData = null;
                mReportData = s;
            }
        }
    }
}
