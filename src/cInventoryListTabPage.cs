// The program's own tab page for the main window's inventory list, written from its callers.
using System.Windows.Forms;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Docks the inventory list on the main window (when the module pages are on). Its Close button
    /// asks the main window to leave the page again.
    /// </summary>
    public class cInventoryListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xInventoryList mInventoryList;

        public cInventoryListTabPage(PersistenceManager pPersMgr)
        {
            Text = "Inventory";
            mInventoryList = new xInventoryList(pPersMgr);
            mInventoryList.TopLevel = false;
            mInventoryList.FormBorderStyle = FormBorderStyle.None;
            mInventoryList.Dock = DockStyle.Fill;
            Controls.Add(mInventoryList);
            mInventoryList.Show();
        }

        /// <summary>Reloads the list from the persistence manager.</summary>
        public void LoadForm()
        {
            mInventoryList.LoadForm();
        }

        /// <summary>Keeps the list's grid layout when the page is left.</summary>
        public void SaveCurrentLayout()
        {
            mInventoryList.SaveCurrentLayout();
        }

        public void CheckSecurity()
        {
            mInventoryList.CheckSecurity();
        }
    }
}
