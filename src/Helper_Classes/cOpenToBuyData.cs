/*
 * Holds one labelled row of a thirteen-month summary: a description, thirteen decimal month values
 * and a computed total. cOpenToBuy creates one instance per summary row, sets Description and any
 * month values, and passes the list to the form, which reads the public properties.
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
    public class cOpenToBuyData
    {

        /// <summary>
        /// Backing fields for Month1 through Month13. Decimal fields start at zero even without an
        /// explicit assignment.
        /// </summary>
        private decimal month1, month2, month3, month4, month5, month6, month7, month8, month9, month10, month11, month12, month13;

        /// <summary>
        /// Starts as an empty string, so Description returns null only if null is assigned.
        /// </summary>
        private string description = "";

        /// <summary>
        /// Zeroes the month fields. month13 keeps its default of zero, so every month of a new row
        /// starts at zero.
        /// </summary>
        public cOpenToBuyData()
        {
            month1 = 0;
            month2 = 0;
            month3 = 0;
            month4 = 0;
            month5 = 0;
            month6 = 0;
            month7 = 0;
            month8 = 0;
            month9 = 0;
            month10 = 0;
            month11 = 0;
            month12 = 0;
            month3 = 0;
        }






        public string Description
        {
            get { return description; }
            set { description = value; }
        }


        public decimal Month1
        {
            get { return month1; }
            set { month1 = value; }
        }

        public decimal Month2
        {
            get { return month2; }
            set { month2 = value; }
        }

        public decimal Month3
        {
            get { return month3; }
            set { month3 = value; }
        }
        public decimal Month4
        {
            get { return month4; }
            set { month4 = value; }
        }

        public decimal Month5
        {
            get { return month5; }
            set { month5 = value; }
        }

        public decimal Month6
        {
            get { return month6; }
            set { month6 = value; }
        }
        public decimal Month7
        {
            get { return month7; }
            set { month7 = value; }
        }
        public decimal Month8
        {
            get { return month8; }
            set { month8 = value; }
        }
        public decimal Month9
        {
            get { return month9; }
            set { month9 = value; }
        }

        public decimal Month10
        {
            get { return month10; }
            set { month10 = value; }
        }

        public decimal Month11
        {
            get { return month11; }
            set { month11 = value; }
        }
        public decimal Month12
        {
            get { return month12; }
            set { month12 = value; }
        }

        public decimal Month13
        {
            get { return month13; }
            set { month13 = value; }
        }





        /// <summary>
        /// Computed on each read from the thirteen fields, with no setter or caching, so it always
        /// reflects the latest month values. For example, Month1 = 100 and Month13 = 50 with the
        /// rest zero gives 150. Decimal addition throws OverflowException if the sum goes past the
        /// decimal range.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal Total = month1 + month2 + month3 + month4 + month5 + month6 + month7 + month8 + month9 + month10 + month11 + month12 + month13;
                return Total;
            }
        }


    }
}
