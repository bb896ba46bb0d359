namespace WindowsApplication2
{
    /// <summary>
    /// Main-window tab page that shows the list of orders to receive (the xReceivingForm window, hosted without its frame).
    /// </summary>
    public class cReceivingFormTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xReceivingForm mForm;

        public cReceivingFormTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mForm = new xReceivingForm(pPersMgr, 0, 0, -1, 0);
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

        /// <summary>
        /// Called when the main window leaves the page; the list keeps no layout of its own.
        /// </summary>
        public void SaveCurrentLayout()
        {
        }
    }
}
