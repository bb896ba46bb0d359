/*
 * Shows a modal dialog that returns the password typed after OK, or "" for any other close. The
 * form is disposed before returning, so the caller gets only the string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Shown when this workstation's validation key does not match (xMainForm.CheckValidationKey*):
    /// asks for the store's clear-key password and returns what was typed ("" when cancelled);
    /// the caller compares it with the stored clear key.
    /// </summary>
    public partial class xClearKeyPrompt : DevExpress.XtraEditors.XtraForm
    {
        public static string ShowForm()
        {
            xClearKeyPrompt frm = new xClearKeyPrompt();
            // The text is read before Dispose. Because Cancel returns "", a cancelled prompt and
            // an empty entry look the same to the caller.
            string result = frm.ShowDialog() == DialogResult.OK ? frm.textPassword.Text : "";
            frm.Dispose();
            return result;
        }

        public xClearKeyPrompt()
        {
            InitializeComponent();
        }

        #region Designer
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;

        /// <summary>
        /// OK carries DialogResult.OK itself, so it closes the form without any checks here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMessage.Location = new Point(20, 15);
            this.labelMessage.Size = new Size(320, 32);
            this.labelMessage.Text = "This workstation's validation key is invalid." + Environment.NewLine + "Enter the clear key password to reset it.";
            this.textPassword.Location = new Point(20, 55);
            this.textPassword.Size = new Size(320, 21);
            this.textPassword.Properties.PasswordChar = '*';
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(80, 90);
            this.buttonOk.Size = new Size(90, 30);
            this.buttonOk.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(190, 90);
            this.buttonCancel.Size = new Size(90, 30);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(360, 135);
            this.Controls.AddRange(new Control[] { labelMessage, textPassword, buttonOk, buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Validation Key";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
