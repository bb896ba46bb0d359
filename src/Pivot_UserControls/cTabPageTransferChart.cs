/*
 * A tab page that hosts a single transfer pivot chart control, docked to fill the page, and
 * forwards every command to it. Data can be loaded and processed in one step with LoadData, or in
 * two steps with LoadData2 followed by ProcessData. Only the two-step path's ProcessData sets the
 * shared TransferDone setting.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Pivot_UserControls
{
    public class cTabPageTransferChart : DevExpress.XtraTab.XtraTabPage
    {
        /// <summary>
        /// Created once in the constructor; most methods call it without a null check.
        /// </summary>
        cPivotTransfer_UC_Chart mPivotUC;

        public cTabPageTransferChart(PersistenceManager pPersMgr)
        {
            mPivotUC = new cPivotTransfer_UC_Chart(pPersMgr);
            mPivotUC.Dock = DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
            mPivotUC.ProcessData();
        }

        /// <summary>
        /// Loads the date range without processing it, so ProcessData must be called afterwards
        /// before the chart reflects the data.
        /// </summary>
        public void LoadData2(DateTime pCutoff, DateTime pEnd) //PROCESS LATER
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        public void ProcessData()
        {
            mPivotUC.ProcessData();
            // Signals through application-wide settings that transfer processing has finished.
            WindowsApplication2.Settings.PivotThreadSettings.Default.TransferDone = true;
        }

        public void LoadDefault()
        {
            // The default is loaded first, then the layout is cleared.
            mPivotUC.LoadDefault();
            mPivotUC.ClearLayout();
        }

        public void ShowFieldList()
        {
            mPivotUC.ShowFieldList();
        }

        public void ShowFilterEditor()
        {
            mPivotUC.ShowFilterEditor();
        }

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

        public void ToggleRowTotalLocation()
        {
            if (mPivotUC != null)
                mPivotUC.ToggleRowTreeLocation();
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
