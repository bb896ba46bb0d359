using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// One column of a plain list report: the caption shown in the page header, the field of the
    /// row bound in the detail band, its width, its format and whether its footers total it.
    /// </summary>
    public class cReportColumn
    {
        public cReportColumn(string pCaption, string pField, float pWidth)
            : this(pCaption, pField, pWidth, null, false)
        {
        }

        public cReportColumn(string pCaption, string pField, float pWidth, string pFormat, bool pTotal)
        {
            Caption = pCaption;
            Field = pField;
            Width = pWidth;
            Format = pFormat;
            Total = pTotal;
        }

        public string Caption { get; private set; }

        public string Field { get; private set; }

        public float Width { get; private set; }

        public string Format { get; private set; }

        public bool Total { get; private set; }
    }

    /// <summary>
    /// Builds the bands of the program's plain list reports: the title block, the column
    /// captions, the bound detail cells and the total cells of the group and report footers.
    /// Labels bound without a data source read the current row of the report they lie in.
    /// </summary>
    public static class cReportLayout
    {
        #region Constants

        public const float cRowHeight = 18f;
        public const string cMoney = "{0:c2}";
        public const string cNumber = "{0:n0}";
        public const string cDecimal = "{0:n2}";
        public const string cPercent = "{0:0.00%}";
        public const string cDate = "{0:d}";
        public const string cDateTime = "{0:g}";

        private static readonly Font mTitleFont = new Font("Tahoma", 14F, FontStyle.Bold);
        private static readonly Font mBoldFont = new Font("Tahoma", 8.25F, FontStyle.Bold);
        private static readonly Font mFont = new Font("Tahoma", 8.25F);

        #endregion

        #region Labels

        public static XRLabel AddLabel(Band pBand, string pName, string pText, float pX, float pY, float pWidth, bool pBold)
        {
            var lLabel = new XRLabel();
            lLabel.Name = pName;
            lLabel.Text = pText ?? "";
            lLabel.Font = pBold ? mBoldFont : mFont;
            lLabel.LocationFloat = new PointFloat(pX, pY);
            lLabel.SizeF = new SizeF(pWidth, cRowHeight);
            pBand.Controls.Add(lLabel);
            GrowBand(pBand, pY);
            return lLabel;
        }

        /// <summary>A label showing the field of the current row.</summary>
        public static XRLabel AddField(Band pBand, string pName, string pField, string pFormat, float pX, float pY, float pWidth, bool pBold)
        {
            XRLabel lLabel = AddLabel(pBand, pName, "", pX, pY, pWidth, pBold);
            lLabel.DataBindings.Add("Text", null, pField, pFormat);
            return lLabel;
        }

        /// <summary>A label showing the sum (or other function) of the field over the group or report.</summary>
        public static XRLabel AddSummary(Band pBand, string pName, string pField, string pFormat, float pX, float pY, float pWidth, SummaryRunning pRunning, SummaryFunc pFunc)
        {
            XRLabel lLabel = AddLabel(pBand, pName, "", pX, pY, pWidth, true);
            lLabel.DataBindings.Add("Text", null, pField, pFormat);
            lLabel.Summary = new XRSummary(pRunning, pFunc, pFormat);
            return lLabel;
        }

        private static void GrowBand(Band pBand, float pY)
        {
            if (pBand.HeightF < pY + cRowHeight)
            {
                pBand.HeightF = pY + cRowHeight;
            }
        }

        #endregion

        #region Title block and page footer

        /// <summary>
        /// Company name, report title and a third line (date range or other text) at the top of
        /// the band; returns the three labels in that order.
        /// </summary>
        public static XRLabel[] AddTitleBlock(Band pBand, string pTitle)
        {
            XRLabel lCompany = AddLabel(pBand, "xCompanyName", CompanyName(), 0, 0, 650, true);
            XRLabel lTitle = AddLabel(pBand, "xReportTitle", pTitle, 0, cRowHeight, 650, true);
            lTitle.Font = mTitleFont;
            XRLabel lRange = AddLabel(pBand, "xDateRange", "", 0, cRowHeight * 2 + 4, 650, false);
            return new XRLabel[] { lCompany, lTitle, lRange };
        }

        /// <summary>The text of a date range as the report headers show it.</summary>
        public static string RangeText(DateTime pStart, DateTime pEnd)
        {
            return "From " + pStart.ToShortDateString() + " to " + pEnd.ToShortDateString();
        }

        /// <summary>Printed date and page number.</summary>
        public static void AddPageFooter(PageFooterBand pBand)
        {
            var lDate = new XRPageInfo();
            lDate.Name = "xPrintedOn";
            lDate.PageInfo = PageInfo.DateTime;
            lDate.Format = "Printed {0:g}";
            lDate.LocationFloat = new PointFloat(0, 0);
            lDate.SizeF = new SizeF(300, cRowHeight);
            pBand.Controls.Add(lDate);
            var lPage = new XRPageInfo();
            lPage.Name = "xPageNumber";
            lPage.PageInfo = PageInfo.NumberOfTotal;
            lPage.Format = "Page {0} of {1}";
            lPage.LocationFloat = new PointFloat(500, 0);
            lPage.SizeF = new SizeF(150, cRowHeight);
            pBand.Controls.Add(lPage);
            GrowBand(pBand, 0);
        }

        private static string CompanyName()
        {
            try
            {
                return CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion

        #region Columns

        /// <summary>Column captions in a row at pY.</summary>
        public static XRLabel[] AddCaptions(Band pBand, float pY, cReportColumn[] pColumns)
        {
            var lLabels = new XRLabel[pColumns.Length];
            float lX = 0;
            for (int i = 0; i < pColumns.Length; i++)
            {
                lLabels[i] = AddLabel(pBand, "xCaption" + pColumns[i].Field, pColumns[i].Caption, lX, pY, pColumns[i].Width, true);
                lX += pColumns[i].Width;
            }
            return lLabels;
        }

        /// <summary>One bound cell per column in a row at pY.</summary>
        public static XRLabel[] AddFields(Band pBand, float pY, cReportColumn[] pColumns)
        {
            var lLabels = new XRLabel[pColumns.Length];
            float lX = 0;
            for (int i = 0; i < pColumns.Length; i++)
            {
                lLabels[i] = AddField(pBand, "xl" + pColumns[i].Field, pColumns[i].Field, pColumns[i].Format, lX, pY, pColumns[i].Width, false);
                lX += pColumns[i].Width;
            }
            return lLabels;
        }

        /// <summary>
        /// A total cell under each totalled column and the caption pText in the first column;
        /// the others stay empty (null in the returned array).
        /// </summary>
        public static XRLabel[] AddTotals(Band pBand, float pY, cReportColumn[] pColumns, string pText, SummaryRunning pRunning)
        {
            var lLabels = new XRLabel[pColumns.Length];
            float lX = 0;
            for (int i = 0; i < pColumns.Length; i++)
            {
                if (pColumns[i].Total)
                {
                    lLabels[i] = AddSummary(pBand, "xSum" + pColumns[i].Field + pRunning, pColumns[i].Field, pColumns[i].Format, lX, pY, pColumns[i].Width, pRunning, SummaryFunc.Sum);
                }
                lX += pColumns[i].Width;
            }
            if (!string.IsNullOrEmpty(pText) && !pColumns[0].Total)
            {
                lLabels[0] = AddLabel(pBand, "xTotalText" + pRunning, pText, 0, pY, pColumns[0].Width, true);
            }
            return lLabels;
        }

        /// <summary>
        /// Makes pHeader group the rows by pField (sorted ascending) and shows the field's value
        /// in it; returns that label.
        /// </summary>
        public static XRLabel AddGroup(GroupHeaderBand pHeader, string pField, string pCaption)
        {
            pHeader.GroupFields.Add(new GroupField(pField, XRColumnSortOrder.Ascending));
            float lX = 0;
            if (!string.IsNullOrEmpty(pCaption))
            {
                AddLabel(pHeader, "xGroupCaption" + pField, pCaption, 0, 0, 100, true);
                lX = 100;
            }
            return AddField(pHeader, "xGroup" + pField, pField, null, lX, 0, 400, true);
        }

        /// <summary>A plain list report: captions in the page header, cells in the detail band.</summary>
        public static XRLabel[] AddList(PageHeaderBand pHeader, float pCaptionTop, DetailBand pDetail, cReportColumn[] pColumns)
        {
            AddCaptions(pHeader, pCaptionTop, pColumns);
            return AddFields(pDetail, 0, pColumns);
        }

        #endregion
    }

    /// <summary>
    /// Base of the program's plain list reports: a page header with the title block and the
    /// column captions, the detail band with the bound cells, a group header and footer (with
    /// totals) per group field, the report totals and the page footer.
    /// </summary>
    public class cListReport : XtraReport
    {
        #region Fields

        protected IContainer components = null;
        protected TopMarginBand TopMargin;
        protected BottomMarginBand BottomMargin;
        protected PageHeaderBand PageHeader;
        protected DetailBand Detail;
        protected ReportFooterBand ReportFooter;
        protected PageFooterBand PageFooter;
        protected GroupHeaderBand[] GroupHeaders = new GroupHeaderBand[0];
        protected GroupFooterBand[] GroupFooters = new GroupFooterBand[0];
        protected XRLabel xCompanyName;
        protected XRLabel xReportTitle;
        protected XRLabel xDateRange;
        protected XRLabel[] xGroupValues = new XRLabel[0];
        protected XRLabel[] xDetailCells;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bands. pGroupFields lists the grouping fields outermost first, each shown in
        /// its header after the caption of the same index in pGroupCaptions.
        /// </summary>
        protected void BuildList(string pTitle, cReportColumn[] pColumns, string[] pGroupFields, string[] pGroupCaptions)
        {
            TopMargin = new TopMarginBand();
            TopMargin.HeightF = 30;
            BottomMargin = new BottomMarginBand();
            BottomMargin.HeightF = 30;
            PageHeader = new PageHeaderBand();
            Detail = new DetailBand();
            ReportFooter = new ReportFooterBand();
            PageFooter = new PageFooterBand();

            XRLabel[] lTitle = cReportLayout.AddTitleBlock(PageHeader, pTitle);
            xCompanyName = lTitle[0];
            xReportTitle = lTitle[1];
            xDateRange = lTitle[2];
            DisplayName = pTitle;
            cReportLayout.AddCaptions(PageHeader, cReportLayout.cRowHeight * 4, pColumns);
            xDetailCells = cReportLayout.AddFields(Detail, 0, pColumns);

            Bands.AddRange(new Band[] { TopMargin, PageHeader });
            int lCount = pGroupFields == null ? 0 : pGroupFields.Length;
            GroupHeaders = new GroupHeaderBand[lCount];
            GroupFooters = new GroupFooterBand[lCount];
            xGroupValues = new XRLabel[lCount];
            for (int i = 0; i < lCount; i++)
            {
                GroupHeaders[i] = new GroupHeaderBand();
                GroupHeaders[i].Name = "GroupHeader" + (i + 1);
                GroupHeaders[i].Level = lCount - 1 - i;
                xGroupValues[i] = cReportLayout.AddGroup(GroupHeaders[i], pGroupFields[i], pGroupCaptions == null ? null : pGroupCaptions[i]);
                GroupFooters[i] = new GroupFooterBand();
                GroupFooters[i].Name = "GroupFooter" + (i + 1);
                GroupFooters[i].Level = lCount - 1 - i;
                cReportLayout.AddTotals(GroupFooters[i], 0, pColumns, "Total", SummaryRunning.Group);
                Bands.Add(GroupHeaders[i]);
                Bands.Add(GroupFooters[i]);
            }
            cReportLayout.AddTotals(ReportFooter, 4, pColumns, "Report Total", SummaryRunning.Report);
            cReportLayout.AddPageFooter(PageFooter);
            Bands.AddRange(new Band[] { Detail, ReportFooter, PageFooter, BottomMargin });
        }

        /// <summary>Regroups level pIndex (0 = outermost) by another field.</summary>
        protected void SetGroupField(int pIndex, string pField)
        {
            GroupHeaders[pIndex].GroupFields[0].FieldName = pField;
            xGroupValues[pIndex].DataBindings.Add("Text", null, pField);
        }

        /// <summary>Binds every cell and total showing pField to pNewField instead.</summary>
        protected void RebindField(string pField, string pNewField)
        {
            foreach (Band lBand in Bands)
            {
                foreach (XRControl lControl in lBand.Controls)
                {
                    XRBinding lBinding = lControl.DataBindings["Text"];
                    if (lBinding != null && lBinding.DataMember == pField)
                    {
                        lControl.DataBindings.Add(new XRBinding("Text", null, pNewField, lBinding.FormatString));
                    }
                }
            }
        }

        protected void SetRange(DateTime pStart, DateTime pEnd)
        {
            xDateRange.Text = cReportLayout.RangeText(pStart, pEnd);
        }
    }
}
