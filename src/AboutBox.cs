/*
 * Shows a modal dialog with the configured program name and the running assembly's version. Its
 * single OK button is both the accept and the cancel button, so Enter and Escape both close it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>The About dialog (Help menu and Help page): program name and version.</summary>
    public partial class AboutBox : DevExpress.XtraEditors.XtraForm
    {
        public static DialogResult ShowBox()
        {
            AboutBox box = new AboutBox();
            DialogResult result = box.ShowDialog();
            // Dispose comes after ShowDialog returns because closing a modal form only hides it;
            // the form is not disposed.
            box.Dispose();
            return result;
        }

        public AboutBox()
        {
            InitializeComponent();
            labelProduct.Text = CompanySettings.Default.ProgramName;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        #region Designer
        private DevExpress.XtraEditors.LabelControl labelProduct;
        private DevExpress.XtraEditors.LabelControl labelVersion;
        private DevExpress.XtraEditors.SimpleButton buttonOk;

        private void InitializeComponent()
        {
            this.labelProduct = new DevExpress.XtraEditors.LabelControl();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelProduct.Location = new Point(20, 20);
            this.labelProduct.Size = new Size(300, 16);
            this.labelVersion.Location = new Point(20, 45);
            this.labelVersion.Size = new Size(300, 16);
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(120, 80);
            this.buttonOk.Size = new Size(90, 30);
            this.buttonOk.Text = "OK";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new Size(340, 125);
            this.Controls.AddRange(new Control[] { labelProduct, labelVersion, buttonOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
