/*
 * Lists receipt lines grouped on StoreName under a title the caller chooses. The titled
 * constructor first runs the default one, which builds the list. ConfigureBindingSources binds the
 * lines and sets the date range.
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
    /// Receipt lines of a kind (voids, returns...) in the date range, by store, with totals.
    /// </summary>
    public partial class xrReceiptDetailReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Quantity and extended price are marked true. The unit price is marked false.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "SaleDate", 75, cReportLayout.cDate, false),
            new cReportColumn("Receipt #", "ReceiptNumFull", 95),
            new cReportColumn("Sku", "ItemSku", 85),
            new cReportColumn("Description", "Description", 180),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Price", "Price", 65, cReportLayout.cMoney, false),
            new cReportColumn("Ext Price", "ExtPrice", 80, cReportLayout.cMoney, true),
        };

        public xrReceiptDetailReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Receipt Detail Report", mColumns, new string[] { "StoreName" }, new string[] { "Store:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// : this() runs BuildList first, so xReportTitle exists before its text is set here. The
        /// title is also set as DisplayName, so the document name matches the printed title.
        /// </summary>
        public xrReceiptDetailReport(string pTitle)
            : this()
        {
            xReportTitle.Text = pTitle;
            DisplayName = pTitle;
        }

        /// <summary>
        /// pStart and pEnd are passed to SetRange only and do not filter pDetails.
        /// </summary>
        public void ConfigureBindingSources(EntityList<ReceiptDetail> pDetails, DateTime pStart, DateTime pEnd)
        {
            DataSource = pDetails;
            SetRange(pStart, pEnd);
        }

        #endregion
    }
}
