// The program's own tab page for the main window's vendor list, written from its callers.
using System.Windows.Forms;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Docks the vendor list on the main window (when the module pages are on). Its Close button
    /// asks the main window to leave the page again.
    /// </summary>
    public class cVendorListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xVendorsForm mVendorList;
        private bool mLoaded = false;

        public cVendorListTabPage(PersistenceManager pPersMgr)
        {
            Text = "Vendors";
            mVendorList = new xVendorsForm(pPersMgr);
            mVendorList.TopLevel = false;
            mVendorList.FormBorderStyle = FormBorderStyle.None;
            mVendorList.Dock = DockStyle.Fill;
            Controls.Add(mVendorList);
        }

        /// <summary>Shows the list (its Load fills it) or reloads it when shown again.</summary>
        public void LoadForm()
        {
            if (!mLoaded)
            {
                mLoaded = true;
                mVendorList.Show();
            }
            else
            {
                mVendorList.LoadData();
            }
        }

        public void CheckSecurity()
        {
            mVendorList.LoadData();
        }
    }
}
