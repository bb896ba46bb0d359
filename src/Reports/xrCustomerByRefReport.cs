/*
 * Opens a preview of purchases per customer, grouped on ReferenceName. A static column table
 * describes the list, and the constructor passes it to BuildList. PrintReport binds the caller's
 * rows and the company's first date filter, then shows the preview.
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
    /// Customers by how they were referred: each customer's purchases, with referral and report totals.
    /// </summary>
    public partial class xrCustomerByRefReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Columns print in this order. The last argument is true only on the quantity and amount
        /// columns, and false on the creation date.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Customer", "CustomerName", 200),
            new cReportColumn("Created", "CreateDate", 80, cReportLayout.cDate, false),
            new cReportColumn("Qty", "Quantity", 60, cReportLayout.cNumber, true),
            new cReportColumn("Net", "NetAmt", 90, cReportLayout.cMoney, true),
            new cReportColumn("Tax", "TaxAmt", 80, cReportLayout.cMoney, true),
            new cReportColumn("Total", "TotalAmt", 90, cReportLayout.cMoney, true),
        };

        public xrCustomerByRefReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Customers By Reference", mColumns, new string[] { "ReferenceName" }, new string[] { "Reference:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// pData is bound as given, so its order is the order the rows print within each reference.
        /// </summary>
        public static void PrintReport(List<cCustomerByReferenceData> pData)
        {
            xrCustomerByRefReport lReport = new xrCustomerByRefReport();
            lReport.DataSource = pData;
            // The range comes from the shared company settings, not from pData, so the header
            // shows whatever filter is stored there.
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
