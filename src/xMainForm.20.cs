using System;
using System.Windows.Forms;
using System.Management;


using Model;
using IdeaBlade.Persistence;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using Microsoft.Win32;



using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;


namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetPositionCallback();

        /// <summary>
        /// True for rows marked Deleted or Detached; callers can use this to skip quantity rows no
        /// longer attached to a live table.
        /// </summary>
        private static bool IsQtyDeletedOrDetached(InvStoreQuantity pQty)
        {
            if (pQty.RowState == System.Data.DataRowState.Deleted)
                return true;
            else if (pQty.RowState == System.Data.DataRowState.Detached)
                return true;

            return false;
        }

        /// <summary>
        /// These statics are shared by every form instance, so one window's reset is seen by all.
        /// </summary>
        private static bool sResetAsyncCutoffTimes = false;

        /// <summary>
        /// Fixed start date shared with the Saved stamps below; being a real date rather than
        /// MinValue lets it be compared like any other time without extra checks.
        /// </summary>
        private static DateTime sResetAsyncTime = new DateTime(2009, 1, 1);   //this is an actual valid date (jan 1,2009) to avoid muliple checks
        /// <summary>
        /// Initialised once per process from the date at load time, not refreshed daily.
        /// </summary>
        private static DateTime mAsyncInvCutoff = DateTime.Today;

        private static bool invStoreQuantityDeleteReset = false;

        public static DateTime invStoreQuantitySaved = new DateTime(2009, 1, 1);

        private static bool transferHeaderDeleteReset = false;

        public static DateTime transferHeaderSaved = new DateTime(2009, 1, 1);

        public static bool timerControlStop = false;

        public static bool timerControlStart = false;

        public static bool timerControlIsStopped = false;

        public static bool historyCutoffUpdated = false;

        public static bool autoPoShowSalesInfo = false;
    }
}
