/*
 * Prints one sales order as a receipt. The detail lines fill the list, and a cSOHeaderInfo
 * supplies every header and footer text. InitializeComponent adds a header band with one multiline
 * order label, plus a totals label in the report footer. SetupDataSources fills both labels after
 * construction.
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
    /// Sales order receipt: the store and order block, the ordered items and the order totals.
    /// </summary>
    public partial class XtraSOReceipt : cListReport
    {
        #region Layout

        /// <summary>
        /// Description is read through each detail's Inventory rather than from the detail itself.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNum", 80),
            new cReportColumn("Description", "Inventory.Description", 260),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Price", "Price", 90, cReportLayout.cMoney, false),
            new cReportColumn("Ext Price", "ExtPrice", 100, cReportLayout.cMoney, true),
        };

        private ReportHeaderBand ReportHeader;
        private XRLabel xOrder;
        private XRLabel xTotals;

        public XtraSOReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 56 high header holds the three lines of xOrder: first the date, PO and cashier, then
        /// the customer, then the fulfilment text.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Sales Order", mColumns, null, null);
            ReportHeader = new ReportHeaderBand();
            xOrder = cReportLayout.AddLabel(ReportHeader, "xOrder", "", 0, 0, 650, false);
            xOrder.Multiline = true;
            ReportHeader.HeightF = 56;
            Bands.Add(ReportHeader);
            xTotals = cReportLayout.AddLabel(ReportFooter, "xTotals", "", 0, 26, 650, true);
        }

        #endregion

        #region Data

        /// <summary>
        /// The store's name, address and phone go into the range label, since a receipt has no date
        /// range. Header values are concatenated as they come, and a null string part adds nothing
        /// to the text.
        /// </summary>
        public void SetupDataSources(cSOHeaderInfo pHeader, EntityList<SODetail> pDetails)
        {
            DataSource = pDetails;
            xCompanyName.Text = pHeader.CompanyName;
            xReportTitle.Text = "Sales Order " + pHeader.SONum;
            xDateRange.Text = pHeader.StoreName + "  " + pHeader.Address1 + "  " + pHeader.CityStateZip + "  " + pHeader.Phone;
            xOrder.Text = "Order Date: " + pHeader.OrderDate + "   PO #: " + pHeader.PONum + "   Cashier: " + pHeader.Cashier
                + Environment.NewLine + "Customer: " + pHeader.Customer + Environment.NewLine + pHeader.FulfillText;
            xTotals.Text = "Sub Total: " + pHeader.SubTotal + "   Tax: " + pHeader.Tax + "   Total: " + pHeader.Total
                + "   Deposits: " + pHeader.TotalDeposits + "   Amount Due: " + pHeader.AmountDue;
        }

        #endregion
    }
}
