namespace WindowsApplication2
{
    /// <summary>
    /// Main-window tab page that shows the receiving list (the xReceiveList window, hosted without its frame).
    /// </summary>
    public class cReceiveListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xReceiveList mForm;

        public cReceiveListTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mForm = new xReceiveList(pPersMgr);
            mForm.TopLevel = false;
            mForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            mForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = mForm.Text;
            this.Controls.Add(mForm);
        }

        /// <summary>
        /// Shows the page's window and refreshes its data; called each time the page is opened,
        /// before it is selected (while the window does not count as visible yet).
        /// </summary>
        public void LoadForm()
        {
            if (!mForm.Visible)
                mForm.Show();
            mForm.LoadData();
        }
    }
}
