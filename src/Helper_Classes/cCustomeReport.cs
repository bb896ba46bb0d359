/*
 * Builds customer reports for the current user's company locations: a detailed history, a summary
 * with one row per customer, and a summary limited to chosen vendors and stores. The history paths
 * show a filter form, then load receipts, sales orders and all customers. They total each
 * customer's receipts into the entity's TempTotal, drop customers under the sales threshold, and
 * hand the lists to a report preview. The summary paths turn the remaining customers into
 * cCustomerHistorySummaryData rows with their sales order totals. All paths share the instance
 * fields, so the public methods reset most of them before loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using WindowsApplication2.Reports;
using IdeaBlade.Util;
using System.ComponentModel;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// TempTotal on the Customer entities is scratch state shared by the steps: the totalling steps
    /// write it, and the filter, the sort and the summary rows read it.
    /// </summary>
    class cCustomerReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSOHeader;
        private EntityList<Customer> mCustomer;
        private EntityList<Customer> mCustomerFiltered;
        private CompanyInfo mCompany;
        private ArrayList mLocations;
        private Boolean aShowDetails;
        private decimal totalFilter;
        private DateTime mStart, mEnd;
        private TimeSpan mDuration;

        /// <summary>
        /// Entry point for the detailed history report; showDetails is passed on to the report
        /// form. If the filter form returns false, nothing is loaded or shown.
        /// </summary>
        public void CutomerHistoryReport(PersistenceManager passedin, Boolean showDetails)
        {
            mPersMgr = passedin;
            aShowDetails = showDetails;
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSOHeader = new EntityList<SOHeader>();
            mCustomer = new EntityList<Customer>();
            mCustomerFiltered = new EntityList<Customer>();

            mCompany = CommonUser.CurrentUser.CompanyInfo;
            mLocations = new ArrayList();

            // Collects the location ID of every company location, so receipts and orders are
            // limited to those locations.
            for (int i = 0; i < mCompany.CompanyLocations.Count; i++)
            {
                mLocations.Add(mCompany.CompanyLocations[i].LocationId);
            }

            if (xFilterForm2.ShowFilters(mPersMgr))
            {
                // The timed span covers loading, filtering and the report generation call; the
                // millisecond result is traced only when DebugPerform is set.
                mStart = DateTime.Now;
                   // LoadData must run before CheckCustSales, which totals the loaded receipts,
                   // and both must run before the report, which binds to the pruned mCustomer.
                   LoadData();
                   CheckCustSales();
                   GenerateHistoryReport();
                mEnd = DateTime.Now;
                mDuration = mEnd - mStart;
                TraceFns.WriteLineIf(Model.CompanySettings.Default.DebugPerform, "CustHist Report Setup Time: " + mDuration.TotalMilliseconds);
            }
        }

        private void LoadData()
        {
            LoadReceipts();
            LoadSOs();
            LoadCustomers();
        }

        /// <summary>
        /// Receipts at the company's locations, within the CompanySettings date range, that carry a
        /// customer code; ReplaceRange swaps out any earlier contents of the list.
        /// </summary>
        private void LoadReceipts()
        {
            RdbQuery rq = new RdbQuery(typeof(ReceiptHeader));

            rq.AddClause(ReceiptHeader.EntityColumns.LocationId, EntityQueryOp.In, mLocations);
            rq.AddClause(cPersistenceHelper.ReceiptTypeClause);
            rq.AddClause(ReceiptHeader.EntityColumns.ReceiptDateTime, EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            rq.AddClause(ReceiptHeader.EntityColumns.CustomerCode, EntityQueryOp.NE, null);

            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(rq));
        }

        private void LoadSOs()
        {
            // Orders are not required to have a customer; the summary later matches them to
            // customers by CustomerCode.
            RdbQuery so = new RdbQuery(typeof(SOHeader));
            so.AddClause(SOHeader.EntityColumns.LocationId, EntityQueryOp.In, mLocations);
            so.AddClause(SOHeader.EntityColumns.OrderDate, EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            

            mSOHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(so));
        }

        private void LoadCustomers()
        {
            // Loads every customer; CheckCustSales then prunes this list.
            mCustomer.ReplaceRange(cPersistenceHelper.GetCustomer_All(mPersMgr));
        }

        /// <summary>
        /// The preview gets the full receipt and order lists but only the customers kept by
        /// CheckCustSales.
        /// </summary>
        private void GenerateHistoryReport()
        {
            XtraCustomerHistory frm = new XtraCustomerHistory();
            frm.SetupDatasources(mReceiptHeader, mSOHeader, mCustomer, aShowDetails);
            frm.ShowPreviewDialog();
        }

        private void CheckCustSales()
        {
            // mFilterCustSales is the minimum receipt total a customer needs to stay in the
            // report.
            totalFilter = CompanySettings.Default.mFilterCustSales;
            ResetCustTotals();
            GetCustomerTotals();
            // A negative threshold turns filtering off entirely, and then every customer stays in
            // the report with its receipt total.
            if (totalFilter >= 0)
            {
                FilterCustomerTotal();
            }
            
            
        }

        /// <summary>
        /// TempTotal lives on the entity, so without this reset the totals from an earlier run
        /// would be added to.
        /// </summary>
        private void ResetCustTotals()
        {
            for (int i = 0; i < mCustomer.Count; i++)
            {
                mCustomer[i].TempTotal = 0;
            }
        }

        private void GetCustomerTotals()
        {
            
            for (int i = 0; i < mReceiptHeader.Count; i++)
            {
                if (mReceiptHeader[i].CustomerCode != null)
                {
                    // Adds the receipt total to the TempTotal of the receipt's related customer;
                    // receipts of 30 and 70 for one customer give 100.
                    mReceiptHeader[i].Customer.TempTotal = mReceiptHeader[i].Customer.TempTotal + mReceiptHeader[i].Total;
                }
            }
            
        }

        private void FilterCustomerTotal()
        {
            // Iterates over a copy, because removing from mCustomer while walking it by index
            // would skip entries. With a threshold of 100, totals of 250, 0 and 40 keep only 250;
            // with a threshold of 0, only customers with a total of 0 or less are removed.
            mCustomerFiltered.AddRange(mCustomer);
            for (int i = 0; i < mCustomerFiltered.Count; i++)
            {
                if (mCustomerFiltered[i].TempTotal <= 0)
                {
                    mCustomer.Remove(mCustomerFiltered[i]);
                }
                else if (mCustomerFiltered[i].TempTotal < totalFilter)
                {
                    mCustomer.Remove(mCustomerFiltered[i]);
                }
            }
            // Largest receipt total first, which sets the row order of both reports.
            mCustomer.ApplySort(Customer.EntityColumns.TempTotal, ListSortDirection.Descending, true);

        }


        ////////------------------------------
        /// Summary Report

        public void CreateHistorySummaryReport(PersistenceManager passedin)
        {
            // Follows the same flow as the detailed history, but mReportData is recreated so rows
            // from an earlier run are not kept, and the output is the summary form.
            mPersMgr = passedin;
            mReportData = new List<cCustomerHistorySummaryData>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSOHeader = new EntityList<SOHeader>();
            mCustomer = new EntityList<Customer>();
            mCustomerFiltered = new EntityList<Customer>();

            mCompany = CommonUser.CurrentUser.CompanyInfo;
            mLocations = new ArrayList();

            for (int i = 0; i < mCompany.CompanyLocations.Count; i++)
            {
                mLocations.Add(mCompany.CompanyLocations[i].LocationId);
            }

            if (xFilterForm2.ShowFilters(mPersMgr))
            {
                mStart = DateTime.Now;
                   LoadData();
                   CheckCustSales();
                   GenerateSummaryReport();
                mEnd = DateTime.Now;
                mDuration = mEnd - mStart;
                TraceFns.WriteLineIf(Model.CompanySettings.Default.DebugPerform, "CustHist Report Setup Time: " + mDuration.TotalMilliseconds);
            }
        }

        /// <summary>
        /// Rows built by GenerateSummaryReport; each summary entry point recreates the list before
        /// filling it.
        /// </summary>
        private List<cCustomerHistorySummaryData> mReportData;

        ////////------------------------------
        /// Marketing by vendor and store

        /// <summary>
        /// The summary report for the customers who bought items of the vendors chosen in
        /// xFilterForm13b (FilterSettings.VendorList) in its chosen stores (InvGroupList); a
        /// customer's receipt total is what those lines sold for.
        /// </summary>
        public void CreateVendorSummaryReport(PersistenceManager passedin)
        {
            mPersMgr = passedin;
            mReportData = new List<cCustomerHistorySummaryData>();
            mCustomer = new EntityList<Customer>();

            ArrayList vendorCodes = new ArrayList();
            foreach (Vendor vend in WindowsApplication2.Settings.FilterSettings.Default.VendorList)
            {
                vendorCodes.Add(vend.VendorCode);
            }
            ArrayList groupIds = new ArrayList();
            foreach (InvGroup group in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
            {
                groupIds.Add(group.InvGroupId);
            }

            // Finds the company's items from the chosen vendors, then the receipt lines for those
            // items in the chosen stores.
            RdbQuery iq = new RdbQuery(typeof(Inventory));
            iq.AddClause(cPersistenceHelper.CompanyCodeClause);
            iq.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendorCodes);
            ArrayList itemNums = new ArrayList();
            foreach (Inventory item in mPersMgr.GetEntities<Inventory>(iq))
            {
                itemNums.Add(item.ItemNum);
            }

            RdbQuery rq = new RdbQuery(typeof(ReceiptDetail));
            rq.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, groupIds);
            rq.AddClause(ReceiptDetailDataRow.ItemNumEntityColumn, EntityQueryOp.In, itemNums);
            // No date clause is applied, so every matching receipt line counts. Lines whose
            // receipt has no customer are skipped. A customer's total is reset to zero the first
            // time one of its lines is seen, and each line's ExtPrice is then added to it; lines
            // of 10 and 15 give 25.
            foreach (ReceiptDetail line in mPersMgr.GetEntities<ReceiptDetail>(rq))
            {
                Customer cust = line.ReceiptHeader.Customer;
                if (cust.IsNullEntity) continue;
                if (!mCustomer.Contains(cust))
                {
                    cust.TempTotal = 0;
                    mCustomer.Add(cust);
                }
                cust.TempTotal = cust.TempTotal + cConvert.ToDecimal(line.ExtPrice);
            }
            mCustomer.ApplySort(Customer.EntityColumns.TempTotal, ListSortDirection.Descending, true);
            GenerateSummaryReport();
        }

        /// <summary>
        /// Turns each customer in mCustomer, in its sorted order, into one row and previews the
        /// rows; if there are no rows, a message is shown instead.
        /// </summary>
        private void GenerateSummaryReport()
        {
            cCustomerHistorySummaryData hist;
            foreach (Customer cust in mCustomer)
            {
                hist = new cCustomerHistorySummaryData();


                hist.CustID = cust.CustomerId;
                hist.FirstName = cust.FirstName;
                hist.LastName = cust.LastName;
                hist.Address = cust.Address1;
                hist.City = cust.City;
                hist.State = cust.State;
                hist.ZipCode = cust.Zip;
                
                // TempTotal holds the customer's receipt total (in the vendor summary, what the
                // chosen vendors' lines sold for).
                hist.TotalReceipt = cust.TempTotal;

                decimal salesTotal = 0;
                decimal depositTotal = 0;
                // The customer's sales orders in the date-filtered mSOHeader; the vendor summary
                // loads no orders and takes all of the customer's orders from its relation.
                var soHeaders = mSOHeader == null ? cust.SOHeaders.ToList() : mSOHeader.Where(so => so.CustomerCode == cust.CustomerCode).ToList();
                // Any exception from the sums is discarded and the row is still added; a total
                // that was not reached stays zero.
                try
                {

                // The sum over the nullable Total skips null totals and gives 0 for a customer
                // with no orders.
                salesTotal = soHeaders.Sum(so => so.Total).Value;
                depositTotal = soHeaders.Sum(so => so.TotalDeposits);
                }
                catch
                {
                }

                hist.SOTotalSales = salesTotal;
                hist.TotalSODeposit = depositTotal;

                mReportData.Add(hist);
            }

            if (mReportData.Count > 0)
            {
                XtraCustomerHistorySummary frm = new XtraCustomerHistorySummary();
                frm.SetupDataBinding(mReportData);
                frm.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
            
        }

        
    }

    /// <summary>
    /// Plain row holding one customer's contact details and three totals; GenerateSummaryReport
    /// fills it and SetupDataBinding binds it.
    /// </summary>
    public class cCustomerHistorySummaryData
    {
        private string _custID;
        private string _fname, _lname;
        private string _address, _city, _state, _zipCode;
        private decimal _totalReceipt;
        private decimal _totalSO;
        private decimal _soDeposit;

        public string CustID 
        { 
            get
            {
                return _custID;
            }
            set
            {
                _custID = value;
            }
        }

        public string FirstName
        {
          get
          {
            return _fname;
          }
          set
          {
            _fname = value;
          }
        }

        public string LastName
        {
          get
          {
            return _lname;
          }
          set
          {
            _lname = value;
          }
        }

        public string Address
        {
          get
          {
            return _address;
          }
          set
          {
            _address = value;
          }
        }

        public string City
        {
          get
          {
            return _city;
          }
          set
          {
            _city = value;
          }
        }

        public string State
        {
          get
          {
            return _state;
          }
          set
          {
            _state = value;
          }
        }

        public string ZipCode
        {
          get
          {
            return _zipCode;
          }
          set
          {
            _zipCode = value;
          }
        }

        public decimal TotalReceipt
        {
            get
            {
                return _totalReceipt;
            }
            set
            {
                _totalReceipt = value;
            }
        }

        public decimal SOTotalSales
        {
            get
            {
                return _totalSO;
            }
            set
            {
                _totalSO = value;
            }
        }

        public decimal TotalSODeposit
        {
            get
            {
                return _soDeposit;
            }
            set
            {
                _soDeposit = value;
            }
        }

    }
}
