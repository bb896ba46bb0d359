/*
 * Tab page that docks a KPI start control to fill itself. It takes no persistence manager and has
 * no data-loading method.
 */
namespace WindowsApplication2
{
    class cTabPageKpiStart : DevExpress.XtraTab.XtraTabPage 
    {
        private WindowsApplication2.Pivot_UserControls.cPivotKpiStart_UC mPivotUC;
        public cTabPageKpiStart()
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotKpiStart_UC();
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
    }
}
