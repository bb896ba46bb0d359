/*
 * Prints one purchase order or receiving document in landscape from a single header entity: the
 * header's lines fill the list, and its fields are formatted into fixed labels.
 * InitializeComponent builds the list, then a report header with Ship To and Vendor blocks and an
 * SO line, then a totals label in the report footer. The two ConfigureDataBindings overloads fill
 * those same labels from a POHeader or a ReceivingHeader. The receiving overload also rebinds two
 * columns, so one layout serves both kinds of lines.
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
    /// Purchase order (or receiving document) in landscape: store, vendor and ship-to blocks, the
    /// ordered lines and the order totals.
    /// </summary>
    public partial class XtraPurchaseOrderLandscape : cListReport
    {
        #region Layout

        /// <summary>
        /// Item # reads the SKU through each line's Inventory. Received binds QtyFullfiled as
        /// spelled, and the receiving overload moves both quantity bindings.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "Inventory.Sku", 100),
            new cReportColumn("Description", "Description", 300),
            new cReportColumn("Qty", "Quantity", 70, cReportLayout.cNumber, true),
            new cReportColumn("Received", "QtyFullfiled", 70, cReportLayout.cNumber, true),
            new cReportColumn("Cost", "Cost", 80, cReportLayout.cMoney, false),
            new cReportColumn("Ext Cost", "ExtCost", 100, cReportLayout.cMoney, true),
        };

        /// <summary>
        /// The header labels are kept as fields so that ConfigureDataBindings can set their text
        /// after the layout is built.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        private XRLabel xStore;
        private XRLabel xVendor;
        private XRLabel xSONum;
        private XRLabel xOrderTotals;

        public XtraPurchaseOrderLandscape()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The captions sit at y 0, and the multiline Ship To and Vendor blocks start at y 18, at x
        /// 0 and x 350. xSONum at y 72 leaves 54 units for the three lines of each block, inside
        /// the 92 high band. The band prints only once it is added to Bands.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Purchase Order", mColumns, null, null);
            Landscape = true;
            ReportHeader = new ReportHeaderBand();
            cReportLayout.AddLabel(ReportHeader, "xStoreCaption", "Ship To:", 0, 0, 300, true);
            xStore = cReportLayout.AddLabel(ReportHeader, "xStore", "", 0, 18, 300, false);
            xStore.Multiline = true;
            cReportLayout.AddLabel(ReportHeader, "xVendorCaption", "Vendor:", 350, 0, 300, true);
            xVendor = cReportLayout.AddLabel(ReportHeader, "xVendor", "", 350, 18, 300, false);
            xVendor.Multiline = true;
            xSONum = cReportLayout.AddLabel(ReportHeader, "xSONum", "", 0, 72, 300, false);
            ReportHeader.HeightF = 92;
            Bands.Add(ReportHeader);
            xOrderTotals = cReportLayout.AddLabel(ReportFooter, "xOrderTotals", "", 0, 26, 650, true);
        }

        #endregion

        #region Data

        /// <summary>
        /// Each address block is three lines joined with Environment.NewLine: the name, then the
        /// street lines, then the city, state and zip. That is why xStore and xVendor are
        /// multiline. Convert.ToString gives empty text for a null value, so a missing date prints
        /// blank.
        /// </summary>
        public void ConfigureDataBindings(POHeader pHeader)
        {
            DataSource = pHeader.PODetails;
            xReportTitle.Text = "Purchase Order " + pHeader.PONum;
            xDateRange.Text = "Order Date: " + Convert.ToString(pHeader.OrderDateTime) + "   Cancel Date: " + Convert.ToString(pHeader.CancelDate)
                + "   Terms: " + pHeader.VendorBillingTerms;
            xStore.Text = pHeader.StoreName + Environment.NewLine + pHeader.Address1 + " " + pHeader.Address2 + Environment.NewLine
                + pHeader.City + ", " + pHeader.State + " " + pHeader.Zip;
            xVendor.Text = pHeader.VendorName + Environment.NewLine + pHeader.VendorAddress1 + " " + pHeader.VendorAddress2 + Environment.NewLine
                + pHeader.VendorCityStateZip + "  " + pHeader.VendorPhone;
            xOrderTotals.Text = "Sub Total: " + Convert.ToString(pHeader.ItemCost) + "   Freight: " + Convert.ToString(pHeader.Freight)
                + "   Total: " + Convert.ToString(pHeader.Total);
            xSONum.Text = pHeader.SOFromText + " " + pHeader.SONum;
        }

        /// <summary>The receiving document: the received lines in the same layout.</summary>
        public void ConfigureDataBindings(ReceivingHeader pHeader)
        {
            // Qty is rebound from Quantity to QtyOrdered before Received is bound to Quantity. The
            // result is ordered quantities under Qty and received quantities under Received.
            // xSONum is not set here, and the vendor block holds only the name.
            DataSource = pHeader.ReceivingDetails;
            RebindField("Quantity", "QtyOrdered");
            RebindField("QtyFullfiled", "Quantity");
            xReportTitle.Text = "Receiving Document " + pHeader.ReceivingNum;
            xDateRange.Text = "Received: " + Convert.ToString(pHeader.ReceiveDateTime) + "   Invoice #: " + pHeader.InvoiceNum
                + "   PO #: " + Convert.ToString(pHeader.PONum);
            xStore.Text = pHeader.StoreName + Environment.NewLine + pHeader.Address1 + " " + pHeader.Address2 + Environment.NewLine
                + pHeader.City + ", " + pHeader.State + " " + pHeader.Zip;
            xVendor.Text = pHeader.VendorName;
            xOrderTotals.Text = "Total Cost: " + Convert.ToString(pHeader.TotalCost) + "   Freight: " + Convert.ToString(pHeader.TotalFreight);
        }

        #endregion
    }
}
