/*
 * Lists each employee's receipts grouped by CashierUserName, on the cListReport base.
 * SetDataSources binds the receipts and fills the header. When header info is given it writes its
 * own company line and a range-plus-store line; otherwise the header comes from the default
 * SetRange. Rows are sorted by receipt time, and the detail band can be hidden so that only the
 * totals print.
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
    /// Sales and returns of each employee: the receipts they rang up, with employee and report totals;
    /// without details only the totals print.
    /// </summary>
    public partial class XtraEmpSales : cListReport
    {
        #region Layout

        /// <summary>
        /// Items and the money columns set the flag; the date, receipt number and store do not.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "ReceiptDateTime", 110, cReportLayout.cDateTime, false),
            new cReportColumn("Receipt #", "ReceiptNumFull", 100),
            new cReportColumn("Store", "StoreName", 100),
            new cReportColumn("Items", "TotalItemCount", 60, cReportLayout.cNumber, true),
            new cReportColumn("Sub Total", "SubTotal", 90, cReportLayout.cMoney, true),
            new cReportColumn("Tax", "Tax", 80, cReportLayout.cMoney, true),
            new cReportColumn("Total", "Total", 90, cReportLayout.cMoney, true),
        };

        public XtraEmpSales()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Employee Sales Report", mColumns, new string[] { "CashierUserName" }, new string[] { "Employee:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// pHeaderInfo holds company name, address, city/state/zip, phone and store number, in that
        /// order (fewer when the store could not be read).
        /// </summary>
        public void SetDataSources(ArrayList pHeaderInfo, EntityList<ReceiptHeader> pReceipts, bool pShowDetails)
        {
            // Receipts are bound as given; the printed range is not used here to filter them.
            DataSource = pReceipts;
            // Null or empty header info falls through to the standard range header below.
            if (pHeaderInfo != null && pHeaderInfo.Count > 0)
            {
                xCompanyName.Text = Convert.ToString(pHeaderInfo[0]);
                var lStore = new List<string>();
                // Everything after the company name is joined onto the range line. For ["Co", "A",
                // "B"] the header is "Co", and the line is the range text plus "   A  B".
                for (int i = 1; i < pHeaderInfo.Count; i++)
                {
                    lStore.Add(Convert.ToString(pHeaderInfo[i]));
                }
                // The title is set again because this branch fills the header fields directly
                // instead of using SetRange.
                xReportTitle.Text = "Employee Sales Report";
                xDateRange.Text = cReportLayout.RangeText(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end) + "   " + string.Join("  ", lStore.ToArray());
            }
            else
            {
                SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            }
            // Each call adds another sort field, so this method is meant to be called once per
            // report.
            Detail.SortFields.Add(new GroupField("ReceiptDateTime", XRColumnSortOrder.Ascending));
            // Hiding the detail band leaves only the group and report totals.
            Detail.Visible = pShowDetails;
        }

        #endregion
    }
}
