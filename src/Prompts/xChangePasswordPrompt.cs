/*
 * Shows a modal dialog that asks for a new password twice for one Employee. ShowForm creates the
 * form, shows it and disposes it, and returns true only when the OK handler has set
 * DialogResult.OK. That happens only after the password value has been written, MustChangePassword
 * cleared and the caller's PersistenceManager has saved. Validation or save failures show a
 * message and leave the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using Model;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks a user who must change the password (Employee.MustChangePassword) for a new one,
    /// twice; stores its hash, clears the flag and saves.
    /// </summary>
    public partial class xChangePasswordPrompt : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private Employee mEmployee;

        public static bool ShowForm(PersistenceManager pPersMgr, Employee pEmployee)
        {
            // With no employee, no dialog is shown and the result is false.
            if (pEmployee == null) return false;
            xChangePasswordPrompt frm = new xChangePasswordPrompt(pPersMgr, pEmployee);
            DialogResult result = frm.ShowDialog();
            // ShowDialog does not dispose the form, so it is disposed here after the result has
            // been read.
            frm.Dispose();
            return result == DialogResult.OK;
        }

        public xChangePasswordPrompt(PersistenceManager pPersMgr, Employee pEmployee)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mEmployee = pEmployee;
            // A null UserName becomes "", so the label then reads just "User: ".
            labelUser.Text = "User: " + (pEmployee.UserName ?? "").Trim();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The empty check comes first, so two empty boxes report a missing password rather
            // than a match. The comparison after it is an exact, case-sensitive string comparison.
            if (textPassword.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a password.");
                return;
            }
            if (textPassword.Text != textConfirm.Text)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The passwords do not match.");
                return;
            }

            // The value from LoginClientCore.EncryptPassword and the cleared flag are set together
            // and saved by a single SaveChanges.
            mEmployee.Password = LoginClientCore.EncryptPassword(textPassword.Text);
            mEmployee.MustChangePassword = false;
            try
            {
                SaveResult result = mPersMgr.SaveChanges();
                // A save can fail in two ways: a result that is not Ok, with the exception message
                // or a generic one, or a thrown exception. Both keep the dialog open for another
                // try.
                if (!result.Ok)
                {
                    string message = result.Exception != null ? result.Exception.Message : "The password could not be saved.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(message);
                    return;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The password could not be saved: " + ex.Message);
                return;
            }
            // Only this path sets DialogResult.OK. The Cancel button closes with
            // DialogResult.Cancel, so ShowForm then returns false.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Designer
        private DevExpress.XtraEditors.LabelControl labelUser;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.LabelControl labelConfirm;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.TextEdit textConfirm;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;

        /// <summary>
        /// buttonOk has no DialogResult, so pressing Enter through AcceptButton runs the validation
        /// in buttonOk_Click instead of closing the form at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelConfirm = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.textConfirm = new DevExpress.XtraEditors.TextEdit();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelUser.Location = new Point(20, 15);
            this.labelUser.Size = new Size(260, 16);
            this.labelPassword.Location = new Point(20, 45);
            this.labelPassword.Size = new Size(110, 16);
            this.labelPassword.Text = "New password";
            this.textPassword.Location = new Point(140, 42);
            this.textPassword.Size = new Size(140, 21);
            this.textPassword.Properties.PasswordChar = '*';
            this.labelConfirm.Location = new Point(20, 75);
            this.labelConfirm.Size = new Size(110, 16);
            this.labelConfirm.Text = "Confirm password";
            this.textConfirm.Location = new Point(140, 72);
            this.textConfirm.Size = new Size(140, 21);
            this.textConfirm.Properties.PasswordChar = '*';
            this.buttonOk.Location = new Point(60, 110);
            this.buttonOk.Size = new Size(90, 30);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(160, 110);
            this.buttonCancel.Size = new Size(90, 30);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(300, 155);
            this.Controls.AddRange(new Control[] { labelUser, labelPassword, textPassword, labelConfirm, textConfirm, buttonOk, buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Password";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
