/*
 * Tab page hosting a login control that fills it. The page passes the dialog title and persistence
 * manager straight through and forwards focus requests to the username field.
 */
namespace WindowsApplication2
{
    public class cLoginUserTabPage : DevExpress.XtraTab.XtraTabPage 
    {
        private xLoginFormUC mTabPage;
        public cLoginUserTabPage(string pLoginDialogTitle, IdeaBlade.Persistence.PersistenceManager passedin)
        {
            mTabPage = new xLoginFormUC(pLoginDialogTitle, passedin);
            this.mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mTabPage);
        }
        public void FocusUsername()
        {
            mTabPage.FocusUsername();
        }
    }
}
