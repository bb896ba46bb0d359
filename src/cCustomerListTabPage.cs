using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Main-window page with the customer list (the customer list form shown inside the page).
    /// </summary>
    public class cCustomerListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xCustomerList mForm;

        public cCustomerListTabPage(PersistenceManager pPersMgr)
        {
            this.Text = "Customers";
            mForm = new xCustomerList(pPersMgr);
            cSetupForms.HostForm(this, mForm);
        }

        public void LoadForm()
        {
            mForm.LoadData();
        }
    }
}
