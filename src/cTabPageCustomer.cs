/*
 * Tab page that docks a customer pivot control to fill itself and exposes the control's
 * field-list, layout, printing and export operations as pass-through methods. Callers build it
 * with a persistence manager and then call LoadData, which loads and then processes the pivot data
 * in that order. The page holds no state of its own beyond the hosted control.
 */
namespace WindowsApplication2
{
    class cTabPageCustomer : DevExpress.XtraTab.XtraTabPage 
    {
        private WindowsApplication2.Pivot_UserControls.cPivotCustomer_UC mPivotUC;
        public cTabPageCustomer(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            mPivotUC = new WindowsApplication2.Pivot_UserControls.cPivotCustomer_UC(pPersMgr); 
            this.mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(mPivotUC);
        }
        public void LoadData()
        {
            mPivotUC.LoadData();
            mPivotUC.ProcessData();
        }
        public void ShowFieldList()
        {
            mPivotUC.ShowFieldList();
        }
        /// <summary>
        /// Save, restore and clear are separate calls; this page keeps no layout of its own.
        /// </summary>
        public void SaveLayout()
        {
            mPivotUC.SaveLayout();
        }
        public void RestoreLayout()
        {
            mPivotUC.RestoreLayout();
        }
        public void ClearLayout()
        {
            mPivotUC.ClearLayout();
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
