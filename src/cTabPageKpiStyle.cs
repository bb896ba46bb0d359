/*
 * Tab page that docks the style-selection control to fill itself. Its LoadData calls LoadForm,
 * which fills the style grid from active inventory.
 */
namespace WindowsApplication2
{
    class cTabPageKpiStyle : DevExpress.XtraTab.XtraTabPage 
    {
        private WindowsApplication2.Pivot_UserControls.cPivotKpiStyle_UC mPivotUC;
        public cTabPageKpiStyle(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotKpiStyle_UC(pPersMgr);
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
        public void LoadData()
        {
            mPivotUC.LoadForm();
        }
    }
}
