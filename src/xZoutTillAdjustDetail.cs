/*
 * Displays a Zout's paid-in, paid-out and cash-drop amounts in a fixed-size modal dialog with
 * read-only boxes. ShowForm creates, shows and disposes it, and the Load handler fills the boxes
 * from the stored Zout.
 */
using System;
using System.Windows.Forms;
using Model;

namespace WindowsApplication2
{
    public partial class xZoutTillAdjustDetail : DevExpress.XtraEditors.XtraForm
    {
        private Zout mZout;

        public xZoutTillAdjustDetail(Model.Zout pZout)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.mZout = pZout;
        }

        public static void ShowForm(Model.Zout pZout)
        {
            xZoutTillAdjustDetail lForm = new xZoutTillAdjustDetail(pZout);
            lForm.ShowDialog();
            // Runs only after ShowDialog returns, once the Close button has shut the form.
            lForm.Dispose();
        }

        private void xZoutTillAdjustDetail_Load(object sender, EventArgs e)
        {
            this.mPaidIn_TE.Text = Helper_Classes.cConvert.ToString(mZout.PaidIn);
            this.mPaidOut_TE.Text = Helper_Classes.cConvert.ToString(mZout.PaidOut);
            this.mCashDrop_TE.Text = Helper_Classes.cConvert.ToString(mZout.CashDrop);
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
