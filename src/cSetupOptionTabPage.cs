/*
 * Sets up the Setup tab by docking one xSetupOptions_UC, created with the passed persistence
 * manager, across the whole page. CheckButtonStatus only forwards to that control, so callers
 * refresh its buttons through the page.
 */
using IdeaBlade.Persistence;

using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    /// <summary>The Setup module page: hosts xSetupOptions_UC.</summary>
    public class cSetupOptionTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xSetupOptions_UC mSetupOptions;

        public cSetupOptionTabPage(PersistenceManager pPersMgr)
        {
            this.Text = "Setup";
            mSetupOptions = new xSetupOptions_UC(pPersMgr);
            mSetupOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mSetupOptions);
        }

        public void CheckButtonStatus()
        {
            mSetupOptions.CheckButtonStatus();
        }
    }
}
