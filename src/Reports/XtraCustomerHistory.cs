/*
 * Merges a set of customers' receipts and sales orders into one row type so that they print as a
 * single list, grouped by CustomerName. SetupDatasources keeps only documents whose customer is in
 * the supplied customer list, turns each into a cCustomerHistoryRow and sorts the rows by date. It
 * can hide the detail band, and it takes the header range from the shared date filter settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Purchase history of customers: their receipts and sales orders in the date range, with customer
    /// and report totals; without details only the customer totals print.
    /// </summary>
    public partial class XtraCustomerHistory : cListReport
    {
        #region Layout

        /// <summary>
        /// Deposits has a total column even though only sales orders fill it; receipt rows leave it
        /// at zero.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "Date", 90, cReportLayout.cDate, false),
            new cReportColumn("Type", "Type", 90),
            new cReportColumn("Number", "Number", 110),
            new cReportColumn("Store", "StoreName", 130),
            new cReportColumn("Total", "Total", 100, cReportLayout.cMoney, true),
            new cReportColumn("Deposits", "Deposits", 90, cReportLayout.cMoney, true),
        };

        public XtraCustomerHistory()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Customer History", mColumns, new string[] { "CustomerName" }, new string[] { "Customer:" });
        }

        #endregion

        #region Data

        /// <summary>One receipt or sales order of a customer as the report lists it.</summary>
        public class cCustomerHistoryRow
        {
            /// <summary>
            /// The group field: customers who share a FullName fall into the same group.
            /// </summary>
            public string CustomerName { get; set; }
            /// <summary>
            /// Nullable so that a document without a date can still be listed.
            /// </summary>
            public DateTime? Date { get; set; }
            public string Type { get; set; }
            public string Number { get; set; }
            public string StoreName { get; set; }
            public decimal Total { get; set; }
            public decimal Deposits { get; set; }
        }

        /// <summary>
        /// The lists are assumed to be filtered by date already; here they are filtered only by
        /// customer. For example, a chosen customer with a 50.00 receipt and a 120.00 order
        /// carrying 20.00 in deposits yields two rows, with group totals of 170.00 Total and 20.00
        /// Deposits.
        /// </summary>
        public void SetupDatasources(EntityList<ReceiptHeader> pReceipts, EntityList<SOHeader> pOrders, EntityList<Customer> pCustomers, bool pShowDetails)
        {
            // A set makes each membership check constant time instead of a scan of pCustomers for
            // every document.
            var lCustomers = new HashSet<Customer>(pCustomers);
            var lRows = new List<cCustomerHistoryRow>();
            foreach (ReceiptHeader lReceipt in pReceipts)
            {
                Customer lCustomer = lReceipt.Customer;
                // Documents with no customer, or with a customer who is not among the chosen ones,
                // are dropped.
                if (lCustomer == null || !lCustomers.Contains(lCustomer))
                {
                    continue;
                }
                // Receipt rows use StoreName as the store, while order rows use InvGroupName.
                lRows.Add(new cCustomerHistoryRow
                {
                    CustomerName = lCustomer.FullName,
                    Date = lReceipt.ReceiptDateTime,
                    Type = "Receipt",
                    Number = Convert.ToString(lReceipt.ReceiptNumFull),
                    StoreName = lReceipt.StoreName,
                    Total = Convert.ToDecimal(lReceipt.Total)
                });
            }
            // Orders are appended after the receipts; the date sort below interleaves them.
            foreach (SOHeader lOrder in pOrders)
            {
                Customer lCustomer = lOrder.Customer;
                if (lCustomer == null || !lCustomers.Contains(lCustomer))
                {
                    continue;
                }
                lRows.Add(new cCustomerHistoryRow
                {
                    CustomerName = lCustomer.FullName,
                    Date = lOrder.OrderDate,
                    Type = "Sales Order",
                    Number = Convert.ToString(lOrder.SoNumFull),
                    StoreName = lOrder.InvGroupName,
                    Total = Convert.ToDecimal(lOrder.Total),
                    Deposits = Convert.ToDecimal(lOrder.TotalDeposits)
                });
            }
            DataSource = lRows;
            // Within each customer group, rows print oldest first, whatever order the lists came
            // in.
            Detail.SortFields.Add(new GroupField("Date", XRColumnSortOrder.Ascending));
            // With details hidden, only the group and report bands print, which gives the
            // totals-only version.
            Detail.Visible = pShowDetails;
            // The header shows the shared filter range, not dates taken from the documents.
            SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
        }

        #endregion
    }
}
