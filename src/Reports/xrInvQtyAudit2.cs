/*
 * Lists quantity changes from audit records, grouped per store on LocationId. The column table
 * sets the audit fields to print, including the user name reached through the related Employee.
 * ConfigureDataBindings binds the caller's list and sets the date range.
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
    /// Quantity changes of the items in a date range, by store, read from the audit records.
    /// </summary>
    public partial class xrInvQtyAudit2 : cListReport
    {
        #region Layout

        /// <summary>
        /// Only the Change column is marked true; the old and new quantities are per-row snapshots
        /// and are marked false. "Employee.UserName" is a path through the related entity.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "ModifyDate", 110, cReportLayout.cDateTime, false),
            new cReportColumn("Item #", "ItemNum", 60),
            new cReportColumn("Document", "DocumentNumFull", 90),
            new cReportColumn("Source", "Source", 90),
            new cReportColumn("Old Qty", "QtyOld", 55, cReportLayout.cNumber, false),
            new cReportColumn("Change", "QtyDelta", 55, cReportLayout.cNumber, true),
            new cReportColumn("New Qty", "QtyNew", 55, cReportLayout.cNumber, false),
            new cReportColumn("User", "Employee.UserName", 85),
        };

        public xrInvQtyAudit2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Inventory Quantity Audit", mColumns, new string[] { "LocationId" }, new string[] { "Store:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// The caller picks the audits; pStart and pEnd are passed only to SetRange and do not
        /// filter pAudits here.
        /// </summary>
        public void ConfigureDataBindings(EntityList<InvQtyAudit> pAudits, DateTime pStart, DateTime pEnd)
        {
            DataSource = pAudits;
            SetRange(pStart, pEnd);
        }

        #endregion
    }
}
