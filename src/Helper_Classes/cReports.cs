using System;
using System.Collections;
using DevExpress.XtraEditors;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Report-wide values the report headers read.
    /// </summary>
    public static class cReports
    {
        /// <summary>
        /// The current report date range (the one the filter forms wrote) as the headers show it.
        /// </summary>
        public static string TimePeriod
        {
            get { return cReportLayout.RangeText(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end); }
        }

        /// <summary>
        /// Shows the rows in a plain list report (captions, cells, group and report totals), or
        /// the program's no-data message when there are none.
        /// </summary>
        public static void ShowListReport(string pTitle, cReportColumn[] pColumns, string[] pGroupFields, IList pRows, DateTime pStart, DateTime pEnd)
        {
            if (pRows == null || pRows.Count == 0)
            {
                XtraMessageBox.Show("No Data for Report");
                return;
            }
            cPlainListReport tReport = new cPlainListReport(pTitle, pColumns, pGroupFields, pStart, pEnd);
            tReport.DataSource = pRows;
            tReport.ShowPreviewDialog();
        }

        /// <summary>
        /// A list report laid out from the columns and group fields it is given.
        /// </summary>
        private class cPlainListReport : cListReport
        {
            public cPlainListReport(string pTitle, cReportColumn[] pColumns, string[] pGroupFields, DateTime pStart, DateTime pEnd)
            {
                BuildList(pTitle, pColumns, pGroupFields, pGroupFields);
                SetRange(pStart, pEnd);
            }
        }
    }

    /// <summary>
    /// The user report layouts (designer reports, labels, purchase order layouts).
    /// </summary>
    public static class cCustomReport
    {
        /// <summary>
        /// Root folder of the user report layouts, ending with a backslash; callers append
        /// Label\, Purchasing\ and so on.
        /// </summary>
        public static string GetFolderPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WindowsApplication2\\Reports\\";
        }
    }
}
