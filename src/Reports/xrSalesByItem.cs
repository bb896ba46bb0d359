/*
 * Lists receipt lines for the shared date range in a portrait list report, grouped by department
 * unless PrintReport picks another field. PrintReport builds a fresh instance on each call and
 * binds the ReceiptDetail list directly. It applies the same grouping choice as the on-hand report
 * before opening the preview.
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
    /// Items sold in the date range, grouped by department or category, from the receipt lines.
    /// </summary>
    public partial class xrSalesByItem : cListReport
    {
        #region Layout

        /// <summary>
        /// The widths total 610, and Landscape is never set here, unlike the on-hand report.
        /// </summary>
        private static readonly cReportColumn[] mColumns = new cReportColumn[]
        {
            new cReportColumn("Date", "SaleDate", 75, cReportLayout.cDate, false),
            new cReportColumn("Sku", "ItemSku", 85),
            new cReportColumn("Description", "Description", 190),
            new cReportColumn("Qty", "Quantity", 50, cReportLayout.cNumber, true),
            new cReportColumn("Price", "Price", 65, cReportLayout.cMoney, false),
            new cReportColumn("Ext Price", "ExtPrice", 80, cReportLayout.cMoney, true),
            new cReportColumn("Cost", "Cost", 65, cReportLayout.cMoney, false),
        };

        public xrSalesByItem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            BuildList("Sales By Item", mColumns, new string[] { "DepartmentName" }, new string[] { null });
        }

        #endregion

        #region Data

        /// <summary>
        /// The grouping branches match xrSaleOnHand.PrintReport. An unlisted pGroupBy keeps
        /// DepartmentName, and Category and Subcategory produce the same grouping.
        /// </summary>
        public static void PrintReport(EntityList<ReceiptDetail> pDetails, cReportGroupBy pGroupBy)
        {
            xrSalesByItem lReport = new xrSalesByItem();
            lReport.DataSource = pDetails;
            // The range is read from CompanySettings at call time, so a later change to the filter
            // does not touch a report that is already open.
            lReport.SetRange(CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            if (pGroupBy == cReportGroupBy.Category || pGroupBy == cReportGroupBy.Subcategory)
            {
                lReport.SetGroupField(0, "CategoryName");
            }
            else if (pGroupBy == cReportGroupBy.Vendor)
            {
                lReport.SetGroupField(0, "VendorName");
            }
            else if (pGroupBy == cReportGroupBy.None)
            {
                lReport.SetGroupField(0, "StoreName");
            }
            lReport.ShowPreviewDialog();
        }

        #endregion
    }
}
