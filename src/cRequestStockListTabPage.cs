namespace WindowsApplication2
{
    /// <summary>
    /// Main-window tab page that shows the stock request list (the xRequestStockList window, hosted without its frame).
    /// </summary>
    public class cRequestStockListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xRequestStockList mForm;

        public cRequestStockListTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mForm = new xRequestStockList(pPersMgr);
            mForm.TopLevel = false;
            mForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            mForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = mForm.Text;
            this.Controls.Add(mForm);
        }

        /// <summary>
        /// Shows the page's window and refreshes its data; called each time the page is selected.
        /// </summary>
        public void LoadForm()
        {
            if (!mForm.Visible)
                mForm.Show();
            else
                mForm.LoadData();
        }
    }
}
