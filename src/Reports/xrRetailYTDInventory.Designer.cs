using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using System.Collections.Generic;

namespace WindowsApplication2.Reports
{
    public class xrRetailYTDInventory : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel35;
        private XRLabel xDateTo;
        private XRLabel xrLabel5;
        private XRLabel xDateFrom;
        private XRLabel xrLabel3;
        private XRLabel xDeptName;
        private XRLine xrLine1;
        private XRLabel xLastYear;
        private XRLabel xThisYear;
        private XRLabel xCurrentRetail;
        private XRLabel xUnitOH;
        private XRLabel xYearPerct;
        private XRLabel xYearDiff;
        private XRLabel xThisMonth;
        private XRLabel xLastMonth;
        private XRLabel xMonthDiff;
        private XRLabel xMonthPerct;
        private XRLabel xTotalLastYear;
        private XRLabel xrLabel21;
        private XRLabel xrLabel23;
        private XRLabel xrLabel9;
        private XRLabel xrLabel13;
        private XRLabel xrLabel8;
        private ReportFooterBand ReportFooter;
        private XRLabel xTotalLastYearSum;
        private XRLabel xUnitOHSum;
        private XRLabel xThisYearSum;
        private XRLine xrLine2;
        private XRLabel xLastMonthSum;
        private XRLabel xrLabel15;
        private XRLabel xMonthPerctSum;
        private XRLabel xYearPerctSum;
        private XRLabel xLastYearSum;
        private XRLabel xMonthDiffSum;
        private XRLabel xYearDiffSum;
        private XRLabel xThisMonthSum;
        private XRLabel xCurrentRetailSum;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private decimal aThisYear = 0;
        private decimal aLastYear = 0;
        private decimal aThisMonth = 0;
        private decimal aLastMonth = 0;

        public xrRetailYTDInventory()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public static void PrintReport(List<cRetailYTDInventoryData> pDataReport)
        {
            xrRetailYTDInventory report = new xrRetailYTDInventory();

            report.SetupDataBindings(pDataReport);
            report.ShowPreviewDialog();
        }

        private void SetupDataBindings(List<cRetailYTDInventoryData> pDataReport)
        {
            // setup label bindings
            mReportTitleLabel.Text = "Year to Date Inventory";
            xCompanyNameLabel.Text = cCompany.CompanyName;
            xDateLabel.Text = DateTime.Today.Date.ToShortDateString();
            xTimeLabel.Text = DateTime.Now.ToLongTimeString();
            xDateFrom.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString();
            xDateTo.Text = CompanySettings.Default.mDateFilter1end.ToShortDateString();

            // setup data source
            this.DataSource = pDataReport;

            // bind detail controls
            xDeptName.DataBindings.Add("Text", DataSource, "DeptName");
            xUnitOH.DataBindings.Add("Text", DataSource, "UnitOH", "{0:g}");
            xCurrentRetail.DataBindings.Add("Text", DataSource, "CurrentRetailVal", "{0:n2}");
            xThisYear.DataBindings.Add("Text", DataSource, "ThisYearVal", "{0:n2}");
            xLastYear.DataBindings.Add("Text", DataSource, "LastYearVal", "{0:n2}");
            xYearDiff.DataBindings.Add("Text", DataSource, "YearDiff", "{0:n2}");
            xYearPerct.DataBindings.Add("Text", DataSource, "YearPerct");
            xThisMonth.DataBindings.Add("Text", DataSource, "ThisMonthVal", "{0:n2}");
            xLastMonth.DataBindings.Add("Text", DataSource, "LastMonthVal", "{0:n2}");
            xMonthDiff.DataBindings.Add("Text", DataSource, "MonthDiff", "{0:n2}");
            xMonthPerct.DataBindings.Add("Text", DataSource, "MonthPerct", "{0:n2}");
            xTotalLastYear.DataBindings.Add("Text", DataSource, "TotalLastYearSales", "{0:n2}");

            // bind footer controls
            xUnitOHSum.DataBindings.Add("Text", DataSource, "UnitOH", "{0:#,#}");
            xCurrentRetailSum.DataBindings.Add("Text", DataSource, "CurrentRetailVal", "{0:n2}");
            xThisYearSum.DataBindings.Add("Text", DataSource, "ThisYearVal", "{0:n2}");
            xLastYearSum.DataBindings.Add("Text", DataSource, "LastYearVal", "{0:n2}");
            xYearDiffSum.DataBindings.Add("Text", DataSource, "YearDiff", "{0:n2}");
            xYearPerctSum.DataBindings.Add("Text", DataSource, "YearPerct");
            xThisMonthSum.DataBindings.Add("Text", DataSource, "ThisMonthVal", "{0:n2}");
            xLastMonthSum.DataBindings.Add("Text", DataSource, "LastMonthVal", "{0:n2}");
            xMonthDiffSum.DataBindings.Add("Text", DataSource, "MonthDiff", "{0:n2}");
            xMonthPerctSum.DataBindings.Add("Text", DataSource, "MonthPerct");
            xTotalLastYearSum.DataBindings.Add("Text", DataSource, "TotalLastYearSales", "{0:n2}");

            // setup summary format
            xUnitOHSum.Summary.FormatString = "{0:#,#}";
            xCurrentRetailSum.Summary.FormatString = "{0:n2}";
            xThisYearSum.Summary.FormatString = "{0:n2}";
            xLastYearSum.Summary.FormatString = "{0:n2}";
            xYearDiffSum.Summary.FormatString = "{0:n2}";
            xThisMonthSum.Summary.FormatString = "{0:n2}";
            xLastMonthSum.Summary.FormatString = "{0:n2}";
            xMonthDiffSum.Summary.FormatString = "{0:n2}";
            xTotalLastYearSum.Summary.FormatString = "{0:n2}";

        }

        private void xYearPerctSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = (aThisYear - aLastYear) / aLastYear;
                result *= 100;
                result = decimal.Round(result, 2);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xYearPerctSum_SummaryReset(object sender, EventArgs e)
        {
            aThisYear = 0;
            aLastYear = 0;
        }

        private void xYearPerctSum_SummaryRowChanged(object sender, EventArgs e)
        {
            aThisYear += Convert.ToDecimal(GetCurrentColumnValue("ThisYearVal"));
            aLastYear += Convert.ToDecimal(GetCurrentColumnValue("LastYearVal"));
        }

        private void xMonthPerctSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = (aThisMonth - aLastMonth) / aLastMonth;
                result *= 100;
                result = decimal.Round(result, 2);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xMonthPerctSum_SummaryReset(object sender, EventArgs e)
        {
            aThisMonth = 0;
            aLastMonth = 0;
        }

        private void xMonthPerctSum_SummaryRowChanged(object sender, EventArgs e)
        {
            aThisMonth += Convert.ToDecimal(GetCurrentColumnValue("ThisMonthVal"));
            aLastMonth += Convert.ToDecimal(GetCurrentColumnValue("LastMonthVal"));
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xYearPerct = new DevExpress.XtraReports.UI.XRLabel();
            this.xYearDiff = new DevExpress.XtraReports.UI.XRLabel();
            this.xLastYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xThisYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrentRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnitOH = new DevExpress.XtraReports.UI.XRLabel();
            this.xDeptName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xThisMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.xLastMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.xMonthDiff = new DevExpress.XtraReports.UI.XRLabel();
            this.xMonthPerct = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalLastYear = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateTo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xTotalLastYearSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xUnitOHSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xThisYearSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xLastMonthSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xMonthPerctSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xYearPerctSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xLastYearSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xMonthDiffSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xYearDiffSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xThisMonthSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCurrentRetailSum = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xYearPerct,
            this.xYearDiff,
            this.xLastYear,
            this.xThisYear,
            this.xCurrentRetail,
            this.xUnitOH,
            this.xDeptName,
            this.xrLine1,
            this.xThisMonth,
            this.xLastMonth,
            this.xMonthDiff,
            this.xMonthPerct,
            this.xTotalLastYear});
            this.Detail.HeightF = 33.33333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xYearPerct
            // 
            this.xYearPerct.Font = new System.Drawing.Font("Arial", 8F);
            this.xYearPerct.LocationFloat = new DevExpress.Utils.PointFloat(523.8749F, 9.999974F);
            this.xYearPerct.Name = "xYearPerct";
            this.xYearPerct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xYearPerct.SizeF = new System.Drawing.SizeF(49.02777F, 20F);
            this.xYearPerct.StylePriority.UseFont = false;
            this.xYearPerct.StylePriority.UseTextAlignment = false;
            this.xYearPerct.Text = "0.0";
            this.xYearPerct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xYearDiff
            // 
            this.xYearDiff.Font = new System.Drawing.Font("Arial", 8F);
            this.xYearDiff.LocationFloat = new DevExpress.Utils.PointFloat(453.875F, 8.999951F);
            this.xYearDiff.Name = "xYearDiff";
            this.xYearDiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xYearDiff.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xYearDiff.StylePriority.UseFont = false;
            this.xYearDiff.StylePriority.UseTextAlignment = false;
            this.xYearDiff.Text = "123.00";
            this.xYearDiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xYearDiff.XlsxFormatString = "#,#.00";
            // 
            // xLastYear
            // 
            this.xLastYear.Font = new System.Drawing.Font("Arial", 8F);
            this.xLastYear.LocationFloat = new DevExpress.Utils.PointFloat(384.1666F, 8.999951F);
            this.xLastYear.Name = "xLastYear";
            this.xLastYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xLastYear.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xLastYear.StylePriority.UseFont = false;
            this.xLastYear.StylePriority.UseTextAlignment = false;
            this.xLastYear.Text = "123.00";
            this.xLastYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xThisYear
            // 
            this.xThisYear.Font = new System.Drawing.Font("Arial", 8F);
            this.xThisYear.LocationFloat = new DevExpress.Utils.PointFloat(313.1664F, 9.999974F);
            this.xThisYear.Name = "xThisYear";
            this.xThisYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xThisYear.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xThisYear.StylePriority.UseFont = false;
            this.xThisYear.StylePriority.UseTextAlignment = false;
            this.xThisYear.Text = "123.00";
            this.xThisYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xThisYear.WordWrap = false;
            // 
            // xCurrentRetail
            // 
            this.xCurrentRetail.Font = new System.Drawing.Font("Arial", 8F);
            this.xCurrentRetail.LocationFloat = new DevExpress.Utils.PointFloat(223.75F, 8.999951F);
            this.xCurrentRetail.Name = "xCurrentRetail";
            this.xCurrentRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrentRetail.SizeF = new System.Drawing.SizeF(76F, 20F);
            this.xCurrentRetail.StylePriority.UseFont = false;
            this.xCurrentRetail.StylePriority.UseTextAlignment = false;
            this.xCurrentRetail.Text = "1,123.00";
            this.xCurrentRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUnitOH
            // 
            this.xUnitOH.Font = new System.Drawing.Font("Arial", 8F);
            this.xUnitOH.LocationFloat = new DevExpress.Utils.PointFloat(164.8056F, 8.999951F);
            this.xUnitOH.Name = "xUnitOH";
            this.xUnitOH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnitOH.SizeF = new System.Drawing.SizeF(56.94443F, 20F);
            this.xUnitOH.StylePriority.UseFont = false;
            this.xUnitOH.StylePriority.UseTextAlignment = false;
            this.xUnitOH.Text = "123";
            this.xUnitOH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDeptName
            // 
            this.xDeptName.Font = new System.Drawing.Font("Arial", 8F);
            this.xDeptName.LocationFloat = new DevExpress.Utils.PointFloat(2.000046F, 9.000015F);
            this.xDeptName.Name = "xDeptName";
            this.xDeptName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDeptName.SizeF = new System.Drawing.SizeF(161.4583F, 20F);
            this.xDeptName.StylePriority.UseFont = false;
            this.xDeptName.Text = "Department";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.000046F, 3.000005F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(996.0001F, 2.083334F);
            // 
            // xThisMonth
            // 
            this.xThisMonth.Font = new System.Drawing.Font("Arial", 8F);
            this.xThisMonth.LocationFloat = new DevExpress.Utils.PointFloat(604.3197F, 8.999951F);
            this.xThisMonth.Name = "xThisMonth";
            this.xThisMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xThisMonth.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xThisMonth.StylePriority.UseFont = false;
            this.xThisMonth.StylePriority.UseTextAlignment = false;
            this.xThisMonth.Text = "123.00";
            this.xThisMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xLastMonth
            // 
            this.xLastMonth.Font = new System.Drawing.Font("Arial", 8F);
            this.xLastMonth.LocationFloat = new DevExpress.Utils.PointFloat(684.1248F, 8.999951F);
            this.xLastMonth.Name = "xLastMonth";
            this.xLastMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xLastMonth.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xLastMonth.StylePriority.UseFont = false;
            this.xLastMonth.StylePriority.UseTextAlignment = false;
            this.xLastMonth.Text = "123.00";
            this.xLastMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMonthDiff
            // 
            this.xMonthDiff.Font = new System.Drawing.Font("Arial", 8F);
            this.xMonthDiff.LocationFloat = new DevExpress.Utils.PointFloat(755.2917F, 9.999974F);
            this.xMonthDiff.Name = "xMonthDiff";
            this.xMonthDiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMonthDiff.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xMonthDiff.StylePriority.UseFont = false;
            this.xMonthDiff.StylePriority.UseTextAlignment = false;
            this.xMonthDiff.Text = "123.00";
            this.xMonthDiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMonthPerct
            // 
            this.xMonthPerct.Font = new System.Drawing.Font("Arial", 8F);
            this.xMonthPerct.LocationFloat = new DevExpress.Utils.PointFloat(825.2917F, 9.999974F);
            this.xMonthPerct.Name = "xMonthPerct";
            this.xMonthPerct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMonthPerct.SizeF = new System.Drawing.SizeF(50.36084F, 20F);
            this.xMonthPerct.StylePriority.UseFont = false;
            this.xMonthPerct.StylePriority.UseTextAlignment = false;
            this.xMonthPerct.Text = "0.0";
            this.xMonthPerct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalLastYear
            // 
            this.xTotalLastYear.Font = new System.Drawing.Font("Arial", 8F);
            this.xTotalLastYear.LocationFloat = new DevExpress.Utils.PointFloat(880.1661F, 8.999951F);
            this.xTotalLastYear.Name = "xTotalLastYear";
            this.xTotalLastYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalLastYear.SizeF = new System.Drawing.SizeF(101.125F, 20F);
            this.xTotalLastYear.StylePriority.UseFont = false;
            this.xTotalLastYear.StylePriority.UseTextAlignment = false;
            this.xTotalLastYear.Text = "123.00";
            this.xTotalLastYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel21,
            this.xrLabel23,
            this.xrLabel9,
            this.xrLabel13,
            this.xrLabel8,
            this.xDateTo,
            this.xrLabel5,
            this.xDateFrom,
            this.xrLabel3,
            this.xDateLabel,
            this.xrLabel1,
            this.xrLabel2,
            this.xTimeLabel,
            this.xCompanyNameLabel,
            this.mReportTitleLabel,
            this.xrPageInfo1,
            this.xrLabel35});
            this.PageHeader.HeightF = 178.1294F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(592.6663F, 138.81F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(282.9861F, 36.19441F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Month To Date Sales Comparison              This Month  Last Month  Difference" +
    "  % +/-";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(880.1661F, 138.81F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(101.1251F, 36.19441F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Last Year Total Sales";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(305.1663F, 138.81F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(267.7362F, 36.19F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Year To Date Sales Comparison             This Year Last Year  Difference  % +/-" +
    "";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(164.8056F, 138.81F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(56.9444F, 36.19F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Units Oh";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(223.75F, 138.8144F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(76.41661F, 36.19F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Current Retail Val";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xDateTo
            // 
            this.xDateTo.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateTo.LocationFloat = new DevExpress.Utils.PointFloat(223.75F, 86.45834F);
            this.xDateTo.Name = "xDateTo";
            this.xDateTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateTo.SizeF = new System.Drawing.SizeF(94.66661F, 17F);
            this.xDateTo.StylePriority.UseFont = false;
            this.xDateTo.StylePriority.UseTextAlignment = false;
            this.xDateTo.Text = "Date To";
            this.xDateTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(206.1667F, 86.45834F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(17.58327F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "-";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xDateFrom
            // 
            this.xDateFrom.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateFrom.LocationFloat = new DevExpress.Utils.PointFloat(138.6667F, 86.45834F);
            this.xDateFrom.Name = "xDateFrom";
            this.xDateFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateFrom.SizeF = new System.Drawing.SizeF(67.50006F, 17F);
            this.xDateFrom.StylePriority.UseFont = false;
            this.xDateFrom.StylePriority.UseTextAlignment = false;
            this.xDateFrom.Text = "Date From";
            this.xDateFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(2.000046F, 86.45834F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(126.125F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Transaction Dates";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(77.00005F, 54.50001F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(75F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2F, 55F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Printed on";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2.000046F, 114.5833F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Store #";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabel2.Visible = false;
            // 
            // xTimeLabel
            // 
            this.xTimeLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(152F, 54.50001F);
            this.xTimeLabel.Name = "xTimeLabel";
            this.xTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTimeLabel.StylePriority.UseFont = false;
            this.xTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTimeLabel.Text = "xTimeLabel";
            this.xTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(755.2917F, 10.00001F);
            this.xCompanyNameLabel.Name = "xCompanyNameLabel";
            this.xCompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyNameLabel.SizeF = new System.Drawing.SizeF(242.7084F, 33.66666F);
            this.xCompanyNameLabel.StylePriority.UseFont = false;
            this.xCompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.xCompanyNameLabel.Text = "xCompanyNameLabel";
            this.xCompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // mReportTitleLabel
            // 
            this.mReportTitleLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.mReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.mReportTitleLabel.Name = "mReportTitleLabel";
            this.mReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitleLabel.SizeF = new System.Drawing.SizeF(300.1666F, 33F);
            this.mReportTitleLabel.StylePriority.UseFont = false;
            this.mReportTitleLabel.StylePriority.UseTextAlignment = false;
            this.mReportTitleLabel.Text = "mReportTitleLabel";
            this.mReportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(942.7917F, 59.99999F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(842.7917F, 59.99999F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalLastYearSum,
            this.xUnitOHSum,
            this.xThisYearSum,
            this.xrLine2,
            this.xLastMonthSum,
            this.xrLabel15,
            this.xMonthPerctSum,
            this.xYearPerctSum,
            this.xLastYearSum,
            this.xMonthDiffSum,
            this.xYearDiffSum,
            this.xThisMonthSum,
            this.xCurrentRetailSum});
            this.ReportFooter.HeightF = 35.41669F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xTotalLastYearSum
            // 
            this.xTotalLastYearSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xTotalLastYearSum.LocationFloat = new DevExpress.Utils.PointFloat(880.1661F, 15.41669F);
            this.xTotalLastYearSum.Name = "xTotalLastYearSum";
            this.xTotalLastYearSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalLastYearSum.SizeF = new System.Drawing.SizeF(101.125F, 20F);
            this.xTotalLastYearSum.StylePriority.UseFont = false;
            this.xTotalLastYearSum.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTotalLastYearSum.Summary = xrSummary8;
            this.xTotalLastYearSum.Text = "123.00";
            this.xTotalLastYearSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xUnitOHSum
            // 
            this.xUnitOHSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xUnitOHSum.LocationFloat = new DevExpress.Utils.PointFloat(164.8056F, 9.000015F);
            this.xUnitOHSum.Name = "xUnitOHSum";
            this.xUnitOHSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUnitOHSum.SizeF = new System.Drawing.SizeF(56.94441F, 20F);
            this.xUnitOHSum.StylePriority.UseFont = false;
            this.xUnitOHSum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xUnitOHSum.Summary = xrSummary9;
            this.xUnitOHSum.Text = "123";
            this.xUnitOHSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xThisYearSum
            // 
            this.xThisYearSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xThisYearSum.LocationFloat = new DevExpress.Utils.PointFloat(313.1663F, 10.00001F);
            this.xThisYearSum.Name = "xThisYearSum";
            this.xThisYearSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xThisYearSum.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xThisYearSum.StylePriority.UseFont = false;
            this.xThisYearSum.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xThisYearSum.Summary = xrSummary10;
            this.xThisYearSum.Text = "123.00";
            this.xThisYearSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.000007F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(996.0001F, 3F);
            // 
            // xLastMonthSum
            // 
            this.xLastMonthSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xLastMonthSum.LocationFloat = new DevExpress.Utils.PointFloat(684.1248F, 10.00001F);
            this.xLastMonthSum.Name = "xLastMonthSum";
            this.xLastMonthSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xLastMonthSum.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xLastMonthSum.StylePriority.UseFont = false;
            this.xLastMonthSum.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xLastMonthSum.Summary = xrSummary11;
            this.xLastMonthSum.Text = "123.00";
            this.xLastMonthSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(161.4583F, 20F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Grand Total";
            // 
            // xMonthPerctSum
            // 
            this.xMonthPerctSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xMonthPerctSum.LocationFloat = new DevExpress.Utils.PointFloat(825.2917F, 10.00001F);
            this.xMonthPerctSum.Name = "xMonthPerctSum";
            this.xMonthPerctSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMonthPerctSum.SizeF = new System.Drawing.SizeF(50.36084F, 20F);
            this.xMonthPerctSum.StylePriority.UseFont = false;
            this.xMonthPerctSum.StylePriority.UseTextAlignment = false;
            xrSummary12.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMonthPerctSum.Summary = xrSummary12;
            this.xMonthPerctSum.Text = "0.0";
            this.xMonthPerctSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMonthPerctSum.SummaryReset += new System.EventHandler(this.xMonthPerctSum_SummaryReset);
            this.xMonthPerctSum.SummaryRowChanged += new System.EventHandler(this.xMonthPerctSum_SummaryRowChanged);
            this.xMonthPerctSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xMonthPerctSum_SummaryGetResult);
            // 
            // xYearPerctSum
            // 
            this.xYearPerctSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xYearPerctSum.LocationFloat = new DevExpress.Utils.PointFloat(523.8752F, 10.00001F);
            this.xYearPerctSum.Name = "xYearPerctSum";
            this.xYearPerctSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xYearPerctSum.SizeF = new System.Drawing.SizeF(49.02753F, 20F);
            this.xYearPerctSum.StylePriority.UseFont = false;
            this.xYearPerctSum.StylePriority.UseTextAlignment = false;
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xYearPerctSum.Summary = xrSummary13;
            this.xYearPerctSum.Text = "0.0";
            this.xYearPerctSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xYearPerctSum.SummaryReset += new System.EventHandler(this.xYearPerctSum_SummaryReset);
            this.xYearPerctSum.SummaryRowChanged += new System.EventHandler(this.xYearPerctSum_SummaryRowChanged);
            this.xYearPerctSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xYearPerctSum_SummaryGetResult);
            // 
            // xLastYearSum
            // 
            this.xLastYearSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xLastYearSum.LocationFloat = new DevExpress.Utils.PointFloat(384.1665F, 10.00001F);
            this.xLastYearSum.Name = "xLastYearSum";
            this.xLastYearSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xLastYearSum.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xLastYearSum.StylePriority.UseFont = false;
            this.xLastYearSum.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xLastYearSum.Summary = xrSummary14;
            this.xLastYearSum.Text = "123.00";
            this.xLastYearSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMonthDiffSum
            // 
            this.xMonthDiffSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xMonthDiffSum.LocationFloat = new DevExpress.Utils.PointFloat(755.2917F, 10.00001F);
            this.xMonthDiffSum.Name = "xMonthDiffSum";
            this.xMonthDiffSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMonthDiffSum.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xMonthDiffSum.StylePriority.UseFont = false;
            this.xMonthDiffSum.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xMonthDiffSum.Summary = xrSummary15;
            this.xMonthDiffSum.Text = "123.00";
            this.xMonthDiffSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xYearDiffSum
            // 
            this.xYearDiffSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xYearDiffSum.LocationFloat = new DevExpress.Utils.PointFloat(453.8752F, 10.00001F);
            this.xYearDiffSum.Name = "xYearDiffSum";
            this.xYearDiffSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xYearDiffSum.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xYearDiffSum.StylePriority.UseFont = false;
            this.xYearDiffSum.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xYearDiffSum.Summary = xrSummary16;
            this.xYearDiffSum.Text = "123.00";
            this.xYearDiffSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xThisMonthSum
            // 
            this.xThisMonthSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xThisMonthSum.LocationFloat = new DevExpress.Utils.PointFloat(604.3198F, 10.00001F);
            this.xThisMonthSum.Name = "xThisMonthSum";
            this.xThisMonthSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xThisMonthSum.SizeF = new System.Drawing.SizeF(65F, 20F);
            this.xThisMonthSum.StylePriority.UseFont = false;
            this.xThisMonthSum.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xThisMonthSum.Summary = xrSummary17;
            this.xThisMonthSum.Text = "123.00";
            this.xThisMonthSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCurrentRetailSum
            // 
            this.xCurrentRetailSum.Font = new System.Drawing.Font("Arial", 8F);
            this.xCurrentRetailSum.LocationFloat = new DevExpress.Utils.PointFloat(223.75F, 9.000015F);
            this.xCurrentRetailSum.Name = "xCurrentRetailSum";
            this.xCurrentRetailSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCurrentRetailSum.SizeF = new System.Drawing.SizeF(76F, 20F);
            this.xCurrentRetailSum.StylePriority.UseFont = false;
            this.xCurrentRetailSum.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xCurrentRetailSum.Summary = xrSummary18;
            this.xCurrentRetailSum.Text = "123.00";
            this.xCurrentRetailSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRetailYTDInventory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
