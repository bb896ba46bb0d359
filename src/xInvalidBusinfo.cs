/*
 * Shows a fixed modal dialog with a message and two buttons whose DialogResult values decide the
 * answer. ShowForm blocks until a button, the Escape key or the close box ends the dialog, then
 * disposes the form and returns whether the remove button was chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// Tells the user that the licence file (Bizinfo) could not be read. Returns true when the
    /// user chooses to remove it so that a valid one can be imported at the next start
    /// (xMainForm.BusinfoIsInvalid deletes it); the program exits either way.
    /// </summary>
    public partial class xInvalidBusinfo : DevExpress.XtraEditors.XtraForm
    {
        public static bool ShowForm()
        {
            xInvalidBusinfo frm = new xInvalidBusinfo();
            // Only buttonRemove yields Yes. Escape maps to buttonExit through CancelButton and
            // gives No, and the close box gives Cancel, so both return false.
            bool result = frm.ShowDialog() == DialogResult.Yes;
            // The form is not in a using block, so it is disposed here, after the result has been
            // read.
            frm.Dispose();
            return result;
        }

        public xInvalidBusinfo()
        {
            InitializeComponent();
        }

        #region Designer
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.SimpleButton buttonExit;

        private void InitializeComponent()
        {
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMessage.Location = new Point(20, 15);
            this.labelMessage.Size = new Size(360, 48);
            this.labelMessage.Text = "The business information file is invalid." + Environment.NewLine
                + "Remove it to import a valid file at the next start?" + Environment.NewLine + "The program will now exit.";
            this.buttonRemove.DialogResult = DialogResult.Yes;
            this.buttonRemove.Location = new Point(80, 75);
            this.buttonRemove.Size = new Size(110, 30);
            this.buttonRemove.Text = "Remove File";
            this.buttonExit.DialogResult = DialogResult.No;
            this.buttonExit.Location = new Point(210, 75);
            this.buttonExit.Size = new Size(110, 30);
            this.buttonExit.Text = "Exit";
            this.CancelButton = this.buttonExit;
            this.ClientSize = new Size(400, 120);
            this.Controls.AddRange(new Control[] { labelMessage, buttonRemove, buttonExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Invalid Business Information";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
