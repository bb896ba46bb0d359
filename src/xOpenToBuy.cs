/*
 * Shows two precomputed lists in a modal window: purchase order rows in the top grid and the
 * buying rows in the grid that fills the rest. The constructor only stores the lists, the Load
 * handler binds them, and ShowForm opens, waits for and disposes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Result grid of the What Should I Buy? report: shows the rows the report helper computed.
    /// </summary>
    public partial class xOpenToBuy : XtraForm
    {
        private List<cPO13Months> mPurchaseOrders;
        private List<cOpenToBuyData> mReportData;

        #region constructor / loader

        public xOpenToBuy(List<cPO13Months> pPurchaseOrders, List<cOpenToBuyData> pReportData)
        {
            InitializeComponent();
            mPurchaseOrders = pPurchaseOrders;
            mReportData = pReportData;
            // Set after InitializeComponent, which assigns its own Text.
            this.Text = CompanySettings.Default.ProgramName + " - What Should I Buy?";
        }

        public static void ShowForm(List<cPO13Months> pPurchaseOrders, List<cOpenToBuyData> pReportData)
        {
            xOpenToBuy tForm = new xOpenToBuy(pPurchaseOrders, pReportData);
            tForm.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            tForm.Dispose();
        }

        private void xOpenToBuy_Load(object sender, EventArgs e)
        {
            // Binding waits for Load, after the grids exist, and each list is shown in the order
            // it was given.
            mGridControl1.DataSource = mPurchaseOrders;
            mGridControl2.DataSource = mReportData;
        }

        #endregion

        #region ui methods

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
