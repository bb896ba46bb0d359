/*
 * Tab page that docks a KPI pivot control to fill itself. Each constructor builds the control
 * through the matching constructor, with or without a persistence manager. Data reaches the
 * control either as an ArrayList with a title through LoadData, or as a cPivotKpiAuto item through
 * LoadAuto. Printing and exporting are forwarded unchanged.
 */
namespace WindowsApplication2
{
    class cTabPageKpi : DevExpress.XtraTab.XtraTabPage 
    {
        private WindowsApplication2.Pivot_UserControls.cPivotKpi_UC mPivotUC;
        /// <summary>
        /// Builds the hosted control without a persistence manager.
        /// </summary>
        public cTabPageKpi()
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotKpi_UC();
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
        public cTabPageKpi(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotKpi_UC(pPersMgr);
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
        public void LoadData(System.Collections.ArrayList pData, string pTitle)
        {
            mPivotUC.LoadData(pData, pTitle);
        }
        public void LoadAuto(WindowsApplication2.Pivot_UserControls.cPivotKpiAuto pItem)
        {
            mPivotUC.LoadAuto(pItem);
        }
        public void PrintPreview()
        {
            mPivotUC.PrintPreview();
        }
        public void Print()
        {
            mPivotUC.Print();
        }
        public void ExportExcel()
        {
            mPivotUC.ExportExcel();
        }
        public void ExportPDF()
        {
            mPivotUC.ExportPDF();
        }
        public void ExportRun()
        {
            mPivotUC.ExportRun();
        }
    }
}
