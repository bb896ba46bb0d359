/*
 * Sets up the Help tab by filling it with one xHelp_UC, created with the passed persistence
 * manager and docked to cover the whole page.
 */
using IdeaBlade.Persistence;

using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    /// <summary>The Help module page: hosts xHelp_UC.</summary>
    public class cHelpTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xHelp_UC mHelp;

        public cHelpTabPage(PersistenceManager pPersMgr)
        {
            this.Text = "Help";
            mHelp = new xHelp_UC(pPersMgr);
            mHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mHelp);
        }
    }
}
