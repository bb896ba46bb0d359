using System;
using System.Collections;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// Base of the list reports handed an ArrayList of rows, a title and a date range.
    /// </summary>
    public class cRangeListReport : cListReport
    {
        #region Data

        public void SetDataSourceAndBindings(ArrayList pData, string pTitle, DateTime pStart, DateTime pEnd)
        {
            DataSource = pData;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
        }

        #endregion
    }

    /// <summary>
    /// Base of the list reports handed an ArrayList of rows, a title, a date range and whether
    /// the detail lines print (otherwise only the group totals).
    /// </summary>
    public class cDetailRangeListReport : cListReport
    {
        #region Data

        public void SetDataSourceAndBindings(ArrayList pData, string pTitle, DateTime pStart, DateTime pEnd, bool pDetail)
        {
            DataSource = pData;
            xReportTitle.Text = pTitle;
            SetRange(pStart, pEnd);
            Detail.Visible = pDetail;
        }

        #endregion
    }

    /// <summary>
    /// Base of the stock list reports handed the store quantities and a title, as of today.
    /// </summary>
    public class cStockListReport : cListReport
    {
        #region Data

        public void SetDataSourceAndBindings(EntityList<InvStoreQuantity> pItems, string pTitle)
        {
            DataSource = pItems;
            xReportTitle.Text = pTitle;
            xDateRange.Text = "As of " + DateTime.Now.ToShortDateString();
        }

        #endregion
    }
}
