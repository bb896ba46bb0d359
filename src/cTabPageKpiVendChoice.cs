/*
 * Tab page that docks a KPI vendor-choice control to fill itself. It builds the control with the
 * given persistence manager, and LoadData forwards to the control.
 */
namespace WindowsApplication2
{
    class cTabPageKpiVendChoice : DevExpress.XtraTab.XtraTabPage 
    {
        private WindowsApplication2.Pivot_UserControls.cPivotKpiVendChoice_UC mPivotUC;
        public cTabPageKpiVendChoice(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotKpiVendChoice_UC(pPersMgr);
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
        public void LoadData()
        {
            mPivotUC.LoadData();
        }
    }
}
