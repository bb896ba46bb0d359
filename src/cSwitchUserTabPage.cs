// the XtraTab tab page control
namespace WindowsApplication2
{
    class cSwitchUserTabPage : DevExpress.XtraTab.XtraTabPage 
    {
        private xSwitchUserUC mSwitchUser;
        /// <summary>
        /// Builds the switch-user control with an empty title string and the given persistence
        /// manager, docked to fill the page.
        /// </summary>
        public cSwitchUserTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mSwitchUser = new xSwitchUserUC("",pPersMgr);
            this.mSwitchUser.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mSwitchUser);
        }
        /// <summary>
        /// Data is not loaded in the constructor; callers trigger it here.
        /// </summary>
        public void LoadData()
        {
            mSwitchUser.LoadData();
        }
        public void FocusUsername()
        {
            mSwitchUser.FocusUsername();
        }
    }
}
