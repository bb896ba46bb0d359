using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Main-window page with the employee list (the employee form shown inside the page).
    /// </summary>
    public class cEmployeeListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xEmployeeForm mForm;

        public cEmployeeListTabPage(PersistenceManager pPersMgr)
        {
            this.Text = "Employees";
            mForm = new xEmployeeForm(pPersMgr);
            cSetupForms.HostForm(this, mForm);
        }

        public void LoadForm()
        {
            mForm.LoadData();
        }
    }
}
