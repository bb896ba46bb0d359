/*
 * Adds to the partial main form a parameterless callback delegate type, a static check on a
 * stock-quantity entity's row state, and a static flag.
 */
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
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;


namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetPositionCallback();

        /// <summary>
        /// Returns true only for the Deleted and Detached row states; Added, Modified and Unchanged
        /// all give false.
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
        /// Static, so one value, false until set, is shared by every form instance.
        /// </summary>
        public static bool autoPoShowSalesInfo = false;
    }
}
