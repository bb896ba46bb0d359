/*
 * Lays out an audit trail of item quantity changes, grouped under "Store:" by StoreNum, on the
 * cListReport base. The class sits in the root namespace and reaches cListReport through the
 * Reports using. ConfigureDataBindings binds an untyped list of audit rows and prints the date
 * range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;

namespace WindowsApplication2
{
    /// <summary>
    /// Quantity changes of the items in a date range, by store: old quantity, change and who made it.
    /// </summary>
    public partial class XtraInvQtyAudit : cListReport
    {
        #region Layout

        /// <summary>
        /// Date and Time have no format argument, so they print the bound values as they are. Of
        /// the numeric columns, only Change sets the flag, while Old Qty does not.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "DateStamp", 75),
            new cReportColumn("Time", "TimeStamp", 75),
            new cReportColumn("Sku", "Sku", 90),
            new cReportColumn("Description", "Description", 160),
            new cReportColumn("Old Qty", "QtyOld", 55, cReportLayout.cNumber, false),
            new cReportColumn("Change", "QtyDelta", 55, cReportLayout.cNumber, true),
            new cReportColumn("User", "UserName", 70),
            new cReportColumn("Source", "Source", 70),
        };

        public XtraInvQtyAudit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Inventory Quantity Audit", mColumns, new string[] { "StoreNum" }, new string[] { "Store:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// The rows in the ArrayList must expose the bound field names; the range is only printed
        /// in the header.
        /// </summary>
        public void ConfigureDataBindings(ArrayList pAudits, DateTime pStart, DateTime pEnd)
        {
            DataSource = pAudits;
            SetRange(pStart, pEnd);
        }

        #endregion
    }
}
