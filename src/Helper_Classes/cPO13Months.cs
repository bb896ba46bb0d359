/*
 * Holds one purchase order row for the monthly list: the PO number, a month label such as "Month
 * 3" and that order's amount. cOpenToBuy fills these rows, and readers use the public properties.
 */
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Persistence.Rdb;


using Model;

using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraNavBar;


namespace WindowsApplication2.Helper_Classes
{
    public class cPO13Months
    {


        private string poNumber, monthName;

        public string PONumber
        {
            get { return poNumber; }
            set { poNumber = value; }
        }
        /// <summary>
        /// Stays null until set; cOpenToBuy leaves it unset for orders dated outside the months it
        /// labels.
        /// </summary>
        public string MonthName
        {
            get { return monthName; }
            set { monthName = value; }
        }

        private decimal amount;

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }




    }




}
