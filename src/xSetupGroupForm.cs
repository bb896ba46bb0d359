using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Shared part of the setup forms of groups and their rows (xSecurityGroupForm, xTaxGroupForm):
    /// the data manager, the caption, Close and dropping unsaved changes on closing.
    /// </summary>
    public class xSetupGroupForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        protected PersistenceManager mPersMgr;

        #endregion

        #region Methods

        /// <summary>Keeps the data manager and titles the window with the program and pTitle.</summary>
        protected void InitForm(PersistenceManager pPersMgr, string pTitle)
        {
            this.Text = CompanySettings.Default.ProgramName + " - " + pTitle;
            mPersMgr = pPersMgr;
        }

        protected void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Changes that were not saved are dropped once the user agrees.
            e.Cancel = !cSetupForms.DiscardChanges(mPersMgr);
            base.OnFormClosing(e);
        }

        #endregion
    }
}
