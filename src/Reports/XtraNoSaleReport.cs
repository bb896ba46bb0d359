/*
 * Lists cash drawer audits as a no sale report grouped by store, counting the openings per store
 * and overall. The constructor builds the layout once; SetupDataBindings then binds the caller's
 * audit list and passes on the range.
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
    /// Cash drawer openings without a sale, by store, with the count of openings.
    /// </summary>
    public partial class XtraNoSaleReport : cListReport
    {
        #region Layout

        /// <summary>
        /// Each column gives a caption, a bound field path and a width. Employee.UserName walks
        /// from each audit to its employee.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date / Time", "TimeStamp", 160, cReportLayout.cDateTime, false),
            new cReportColumn("Store", "LocationId", 120),
            new cReportColumn("Employee", "Employee.UserName", 160),
        };

        public XtraNoSaleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first summary writes into GroupFooters[0], which belongs to the single LocationId
        /// group handed to BuildList, so both summaries must follow the BuildList call. Both count
        /// TimeStamp values, once per store and once for the whole report.
        /// </summary>
        private void InitializeComponent()
        {
            BuildList("No Sale Report", mColumns, new string[] { "LocationId" }, new string[] { "Store:" });
            cReportLayout.AddSummary(GroupFooters[0], "xCountGroup", "TimeStamp", "{0} openings", 0, 0, 160, SummaryRunning.Group, SummaryFunc.Count);
            cReportLayout.AddSummary(ReportFooter, "xCountReport", "TimeStamp", "{0} openings", 0, 4, 160, SummaryRunning.Report, SummaryFunc.Count);
        }

        #endregion

        #region Data

        public void SetupDataBindings(EntityList<CashDrawerAudit> pAudits, DateTime pStart, DateTime pEnd)
        {
            // The list is shown as given. Nothing here filters the audits by pStart or pEnd.
            DataSource = pAudits;
            SetRange(pStart, pEnd);
        }

        #endregion
    }
}
