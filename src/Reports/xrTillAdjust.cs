/*
 * Lists till adjustments grouped by store, with the StoreName group captioned "Store:". The caller
 * constructs it itself, calls SetupDataBindings with the rows and its own range, and then handles
 * display.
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
    /// Till adjustments of the date range by store: who, where, why and how much.
    /// </summary>
    public partial class xrTillAdjust : cListReport
    {
        #region Layout

        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date / Time", "DateTime", 110, cReportLayout.cDateTime, false),
            new cReportColumn("Station", "StationName", 80),
            new cReportColumn("User", "UserName", 80),
            new cReportColumn("Tender", "TenderType", 80),
            new cReportColumn("Reason", "Reason", 180),
            new cReportColumn("Amount", "Amount", 90, cReportLayout.cMoney, true),
        };

        public xrTillAdjust()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Till Adjust Report", mColumns, new string[] { "StoreName" }, new string[] { "Store:" });
        }

        #endregion

        #region Data

        /// <summary>
        /// The range comes from the arguments rather than from CompanySettings, so the printed
        /// period is whatever the caller passes. The data is bound first and the range is set after
        /// it.
        /// </summary>
        public void SetupDataBindings(List<cTillAdjustData> pData, DateTime pStart, DateTime pEnd)
        {
            DataSource = pData;
            SetRange(pStart, pEnd);
        }

        #endregion
    }
}
