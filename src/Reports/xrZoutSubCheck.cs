/*
 * Lists the check tenders of one Z-out as a flat list. BuildList receives null group fields and
 * null captions, so no grouping is built. Rows arrive through SetDataSourceAndBindings, and no
 * date range is set here.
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
    /// Check tenders of a Z-out: printed inside the Z-out report.
    /// </summary>
    public partial class xrZoutSubCheck : cListReport
    {
        #region Layout

        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date / Time", "DateTime", 130, cReportLayout.cDateTime, false),
            new cReportColumn("Receipt #", "ReceiptNum", 100),
            new cReportColumn("Tender", "TenderType", 100),
            new cReportColumn("Reason", "Reason", 150),
            new cReportColumn("Amount", "Amount", 90, cReportLayout.cMoney, true),
        };

        public xrZoutSubCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Checks", mColumns, null, null);
        }

        #endregion

        #region Data

        /// <summary>
        /// Only binds the tender list. No range or group field is applied, unlike the other list
        /// reports.
        /// </summary>
        public void SetDataSourceAndBindings(EntityList<ReceiptTender> pTenders)
        {
            DataSource = pTenders;
        }

        #endregion
    }
}
