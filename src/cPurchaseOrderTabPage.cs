namespace WindowsApplication2
{
    /// <summary>
    /// Main-window tab page that shows the purchase order list (the xPurchaseOrderForm window, hosted without its frame).
    /// </summary>
    public class cPurchaseOrderTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xPurchaseOrderForm mForm;

        public cPurchaseOrderTabPage(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mForm = new xPurchaseOrderForm(pPersMgr, 0, 0, -1, 0, false);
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
        /// Lists only the orders made from sales orders when set; applied by the next LoadForm.
        /// </summary>
        public void SetStoreCreated(bool pStoreCreated)
        {
            mForm.SetStoreCreated(pStoreCreated);
        }
    }
}
