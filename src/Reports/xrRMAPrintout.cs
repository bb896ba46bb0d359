/*
 * Opens a preview of one return authorisation. The static column table lists the returned items,
 * and a footer label is added for the header's comment. PrintReport fills the title, a one-line
 * vendor and store summary, and the comment from the RMAHeader, binds the detail lines, and shows
 * the preview.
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
    /// Return authorisation sent to the vendor: the RMA header and the items returned.
    /// </summary>
    public partial class xrRMAPrintout : cListReport
    {
        #region Layout

        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Item #", "ItemNumber", 90),
            new cReportColumn("Vendor Item #", "VendorItemNum", 90),
            new cReportColumn("Description", "Description", 200),
            new cReportColumn("Size", "Size", 50),
            new cReportColumn("Attribute", "Attribute", 60),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Notes", "Notes", 110),
        };

        /// <summary>
        /// The label is created in InitializeComponent and filled only by PrintReport.
        /// </summary>
        private XRLabel xComment;

        public xrRMAPrintout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The comment label goes into the ReportFooter band, so it prints once after the whole
        /// item list.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("Return Merchandise Authorization", mColumns, null, null);
            xComment = cReportLayout.AddLabel(ReportFooter, "xComment", "", 0, 26, 650, false);
        }

        #endregion

        #region Data

        /// <summary>
        /// pHeader supplies only text, and the rows come from pDetails alone.
        /// </summary>
        public static void PrintReport(RMAHeader pHeader, EntityList<RMADetail> pDetails)
        {
            xrRMAPrintout lReport = new xrRMAPrintout();
            lReport.DataSource = pDetails;
            lReport.xReportTitle.Text = "RMA " + pHeader.RMANumFull;
            // The date-range label is reused to carry the vendor, vendor RMA number, store and
            // timestamp on one line. Convert.ToString formats the timestamp with the current
            // culture.
            lReport.xDateRange.Text = "Vendor: " + pHeader.VendorName + "   Vendor RMA #: " + pHeader.VendorRMANum
                + "   Store: " + pHeader.StoreName + "   Date: " + Convert.ToString(pHeader.TimeStamp);
            lReport.xComment.Text = pHeader.Comment;
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
