/*
 * Extends the DailySales model with two decimal totals, StoreCredit and ArChargeTotal, kept only
 * as plain get/set fields here.
 */
using WindowsApplication2;
using System.Windows.Forms;
using IdeaBlade.UI.WinForms;
using WindowsApplication2.DataAccess;
using System.Management;
using WindowsApplication2.Helper_Classes;
using Model = WindowsApplication2.DataAccess.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WindowsApplication2.Helper_Classes
{
    public class cDailySalesStats : Model::DailySales
    {
        decimal storecredit;

        public cDailySalesStats()
        {
            // Sets StoreCredit to zero on construction, before any caller assigns it.
            this.storecredit = 0;
        }
        public decimal StoreCredit
        {
            get {
                return storecredit;
            }
            set { storecredit = value; }
        }

        /// <summary>
        /// Backing field for ArChargeTotal; not set in the constructor, so it starts at the decimal
        /// default of zero.
        /// </summary>
        decimal ou;
        public decimal ArChargeTotal
        {
            get { return ou; }set { ou = value; }
        }

    }
}
