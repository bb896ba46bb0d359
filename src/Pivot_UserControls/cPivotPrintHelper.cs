using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Builds the page header and footer used when a pivot or grid is printed or exported: the
    /// company name and title on top, the print date and page number at the bottom.
    /// </summary>
    public static class cPivotPrintHelper
    {
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter pHeaderFooter, string pTitle)
        {
            return BuildPivotHeaderFooter(pHeaderFooter, pTitle, 10);
        }

        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter pHeaderFooter, string pTitle, int pFontSize)
        {
            // The caller's object is not reused: each call gives a fresh header and footer, so a
            // title never carries over from an earlier print.
            Font loFont = new Font("Tahoma", pFontSize, FontStyle.Bold);

            PageHeaderArea loHeader = new PageHeaderArea(
                new string[] { Helper_Classes.cCompany.CompanyName, pTitle ?? "", "" },
                loFont, BrickAlignment.Near);
            PageFooterArea loFooter = new PageFooterArea(
                new string[] { "[Date Printed] [Time Printed]", "", "[Page # of Pages #]" },
                new Font("Tahoma", 8), BrickAlignment.Far);

            return new PageHeaderFooter(loHeader, loFooter);
        }
    }
}
