/*
 * Builds a vendor payment list on the shared cListReport layout, grouped by VendorCode under a
 * "Vendor:" caption. The constructor lays out the columns through BuildList. ConfigureDataBindings
 * then supplies the payments, the printed date range and the export file name.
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
    /// Payments made to vendors in a date range, by vendor, with vendor and report totals.
    /// </summary>
    public partial class XtraAPPaymentHist : cListReport
    {
        #region Layout

        /// <summary>
        /// Each entry is a header, a bound field name and a width; the date and amount columns also
        /// take a cReportLayout format and a flag.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Payment Date", "PaymentDate", 100, cReportLayout.cDate, false),
            new cReportColumn("Invoice #", "InvoiceNum", 110),
            new cReportColumn("Check #", "CheckNum", 90),
            new cReportColumn("Comments", "Comments", 250),
            new cReportColumn("Amount", "Amount", 100, cReportLayout.cMoney, true),
        };

        public XtraAPPaymentHist()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("AP Payment History", mColumns, new string[] { "VendorCode" }, new string[] { "Vendor:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// The range is only printed in the header; the payments are shown exactly as passed,
        /// without any filtering by date here.
        /// </summary>
        public void ConfigureDataBindings(EntityList<APPayment> pPayments, DateTime pStart, DateTime pEnd)
        {
            DataSource = pPayments;
            SetRange(pStart, pEnd);
            // Gives saved or exported copies a fixed default name.
            ExportOptions.PrintPreview.DefaultFileName = "AP Payment History";
        }

        #endregion
    }
}
