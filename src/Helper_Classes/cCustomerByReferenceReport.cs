/*
 * Builds and prints a report of customers arranged by referral type, with each customer's receipt
 * totals. RunReport creates an instance, whose constructor prepares empty collections and captures
 * the company date filter, and then CreateReport runs the steps in a fixed order. The selected
 * referral type IDs narrow the customer query, the matching customer codes narrow the receipt
 * query, and ProcessData folds the receipts into the per-customer rows and sorts them. Each step
 * reads fields the one before it filled, so the order cannot change.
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
    public class cCustomerByReferenceReport
    {
        #region Field
        private List<cCustomerByReferenceData> mReportData = null;
        private EntityList<Customer> mCustomers = null;
        private EntityList<ReceiptHeader> mReceiptHeader = null;
        private PersistenceManager mPersMgr = null;
        private EntityList<ReferalType> mReferalType = null;
        private List<long> referalTypeIDs = null;
        private List<long> customerCodes = null;
        private DateTime mStartDate;
        private DateTime mEndDate;
        #endregion

        /// <summary>
        /// The date range is read once here, so later changes to the company filter do not affect
        /// this instance.
        /// </summary>
        public cCustomerByReferenceReport(PersistenceManager pPersMgr)
        {
          mPersMgr = pPersMgr;
          ConfigureBindingSource();

          mStartDate = CompanySettings.Default.mDateFilter1start;
          mEndDate = CompanySettings.Default.mDateFilter1end;
        }

        public static void RunReport(PersistenceManager pPersMgr)
        {
            cCustomerByReferenceReport report = new cCustomerByReferenceReport(pPersMgr);
            report.CreateReport();
        }

        /// <summary>
        /// Creates the empty lists that the load steps append to; without it, the first Add or
        /// ReplaceRange would hit a null field.
        /// </summary>
        private void ConfigureBindingSource()
        {
            mReportData = new List<cCustomerByReferenceData>();
            mReferalType = new EntityList<ReferalType>();
            mCustomers = new EntityList<Customer>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            referalTypeIDs = new List<long>();
            customerCodes = new List<long>();
        }

        /// <summary>
        /// Copies the Id of each referral type chosen in the filter settings for LoadCustomer's In
        /// clause; every ArrayList element must be a ReferalType or the foreach cast throws.
        /// </summary>
        private void LoadReferralType()
        {
            System.Collections.ArrayList refTypes = WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList;

            foreach (ReferalType type in refTypes)
            {
                referalTypeIDs.Add(type.Id);
            }
        }

        private void LoadCustomer()
        {
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // Keeps only customers of the current user's company that were created in the captured
            // range and have a selected referral type; CacheOnly returns only entities the
            // PersistenceManager already holds.
            query.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            query.AddClause(CustomerDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.In, referalTypeIDs);
            mCustomers.ReplaceRange(mPersMgr.GetEntities<Customer>(query, QueryStrategy.CacheOnly));

            if (mCustomers.Count > 0)
            {
                foreach (Customer customer in mCustomers)
                {
                    // Each customer's code is recorded for the receipt query and gets one row;
                    // NetAmt and TaxAmt start at zero so ProcessData can add to them, and the
                    // Value reads require TotalSales and TotalItemsSold to hold values.
                    customerCodes.Add(customer.CustomerCode);
                    cCustomerByReferenceData data = new cCustomerByReferenceData();
                    data.CustomerID = customer.CustomerCode;
                    data.CustomerName = customer.FirstName + " " + customer.LastName;
                    data.ReferenceType = customer.ReferalTypeId.Value;
                    data.ReferenceName = customer.ReferalName;
                    data.TotalAmt = customer.TotalSales.Value;
                    data.Quantity = customer.TotalItemsSold.Value;
                    data.NetAmt = 0;
                    data.TaxAmt = 0;
                    data.CreateDate = customer.CreateDate;
                    mReportData.Add(data);
                }
            }
        }

        private void LoadReceiptHeader()
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            // Has no date or company clause of its own; the customer codes from LoadCustomer are
            // its only filter.
            query.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, customerCodes);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly));
        }

        private void CreateReport()
        {
            LoadReferralType();
            LoadCustomer();
            LoadReceiptHeader();
            ProcessData();

            if (mReportData.Count > 0)
            {
                xrCustomerByRefReport.PrintReport(mReportData);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report.");
            }
        }

        private void ProcessData()
        {
            if (mReportData.Count > 0)
            {
                foreach (ReceiptHeader aHeader in mReceiptHeader)
                {
                    Predicate<cCustomerByReferenceData> pred = pData => pData.CustomerID == aHeader.CustomerCode;
                    cCustomerByReferenceData data = mReportData.Find(pred);

                    if (data != null)
                    {
                        // The row is removed and re-added, which moves it to the end; that order
                        // is harmless because the list is re-sorted below. Example: two receipts
                        // with SubTotal 10 and 15 and Tax 1 and 1.5 leave NetAmt 25 and TaxAmt
                        // 2.5.
                        mReportData.Remove(data);

                        decimal netamt = data.NetAmt;
                        decimal taxamt = data.TaxAmt;
                        // If SubTotal or Tax has no value, Value throws and the empty catch
                        // swallows it, keeping whatever was added before the throw, so a valid
                        // SubTotal still counts when Tax is null.
                        try
                        {
                            netamt += aHeader.SubTotal.Value;
                            taxamt += aHeader.Tax.Value;
                        }
                        catch { }
                        data.NetAmt = netamt;
                        data.TaxAmt = taxamt;

                        mReportData.Add(data);
                    }
                }
            }

            string group = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
            List<cCustomerByReferenceData> s = null;
            // Rows are sorted by ReferenceName first; only the exact setting "Customer Name"
            // orders within a reference by customer name, and any other value orders by creation
            // date.
            if (group == "Customer Name")
            {
                s = mReportData.OrderBy(x => x.ReferenceName).ThenBy(x => x.CustomerName).ToList();
            }
            else
            {
                s = mReportData.OrderBy(x => x.ReferenceName).ThenBy(x => x.CreateDate).ToList();
            }
            mReportData = null;
            mReportData = s;
        }
    }
}
