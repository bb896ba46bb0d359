/*
 * Shows a modal dialog with a month spinner preset to the current value and limited to 0–120 by
 * the designer. It returns the spinner value on OK and the value passed in otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks for the history cutoff in months (how much sales history the main window keeps);
    /// returns the chosen value, or the one passed in when cancelled.
    /// </summary>
    public partial class xHistoryCutoffPrompt : DevExpress.XtraEditors.XtraForm
    {
        public static int ShowForm(int pCurrentMonths)
        {
            xHistoryCutoffPrompt frm = new xHistoryCutoffPrompt();
            frm.spinMonths.Value = pCurrentMonths;
            // Defaults to the incoming value, so Cancel or closing the window returns it
            // unchanged.
            int result = pCurrentMonths;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The spinner's Value is a decimal, so the cast to int drops any fraction; for
                // example, 6.7 becomes 6.
                result = (int)frm.spinMonths.Value;
            }
            frm.Dispose();
            return result;
        }

        public xHistoryCutoffPrompt()
        {
            InitializeComponent();
        }

        #region Designer
        private DevExpress.XtraEditors.LabelControl labelMonths;
        private DevExpress.XtraEditors.SpinEdit spinMonths;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;

        private void InitializeComponent()
        {
            this.labelMonths = new DevExpress.XtraEditors.LabelControl();
            this.spinMonths = new DevExpress.XtraEditors.SpinEdit();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMonths.Location = new Point(20, 20);
            this.labelMonths.Size = new Size(150, 16);
            this.labelMonths.Text = "History to keep (months)";
            this.spinMonths.Location = new Point(180, 17);
            this.spinMonths.Size = new Size(80, 21);
            this.spinMonths.Properties.MinValue = 0;
            this.spinMonths.Properties.MaxValue = 120;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(50, 60);
            this.buttonOk.Size = new Size(90, 30);
            this.buttonOk.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(150, 60);
            this.buttonCancel.Size = new Size(90, 30);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(290, 105);
            this.Controls.AddRange(new Control[] { labelMonths, spinMonths, buttonOk, buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "History Cutoff";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
