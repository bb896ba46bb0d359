using IdeaBlade.Persistence;

using WindowsApplication2.User_Controls;

namespace WindowsApplication2
{
    /// <summary>
    /// The Reports module page: hosts xReportList_UC, built by BuildPage once the persistence
    /// manager is known (xMainForm.ShowReportList_UC).
    /// </summary>
    public class cReportListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private xReportList_UC mReportList;

        public cReportListTabPage()
        {
            this.Text = "Reports";
        }

        public void BuildPage(PersistenceManager pPersMgr)
        {
            if (mReportList != null) return;
            mReportList = new xReportList_UC(pPersMgr);
            mReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mReportList);
        }
    }
}
