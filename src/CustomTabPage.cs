/*
 * Defines tab pages for a DevExpress tab control. Each page builds one pivot user control from the
 * PersistenceManager it is given, docks it to fill the page and forwards nearly every call to it.
 * Loading comes in two forms: LoadData fetches and processes in one call, while LoadData2 only
 * fetches and a separate ProcessData does the processing. For Sales, Employee, Purchasing and
 * Transfer it is ProcessData that sets a done flag in application settings; Inventory sets its
 * flag at the end of LoadData. Each flag is written only after processing returns, so an exception
 * during processing leaves it unchanged.
 */
using System;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;

using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// Has no state or behaviour beyond its empty constructor, and none of the tab pages below
    /// derive from it.
    /// </summary>
    class cTabPage
    {
        public cTabPage()
        {
        }

    }

    /// <summary>
    /// Hosts the main pivot report control and exposes only its timer start and stop, with no load
    /// or layout members of its own.
    /// </summary>
    class cTabPagePivotMain : XtraTabPage
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned, so the forwarding methods rely on
        /// it being non-null.
        /// </summary>
        private xReportPivot_UC mPivotUC;

        public cTabPagePivotMain(PersistenceManager pPersMgr)
        {
            mPivotUC = new xReportPivot_UC(pPersMgr);
            // Fill docking makes the control take the page's whole client area and resize with it.
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            // Adding the control to Controls parents it to this page, so it is shown and disposed
            // along with the page.
            this.Controls.Add(mPivotUC);
        }

        public void TimerStart()
        {
            // Forwards straight to the control; the page keeps no timer of its own.
            mPivotUC.TimerStart();
        }

        public void TimerStop()
        {
            mPivotUC.TimerStop();
        }
    }

    /// <summary>
    /// Besides loading and layout, this tab reports progress through GetProcessedString, pCount and
    /// pTotal, all read from the control.
    /// </summary>
    class cTabPageSales : XtraTabPage
    {
        private Pivot_UserControls.cPivotSales_UC mPivotUC;

        public cTabPageSales(PersistenceManager pPersMgr)
        {
            mPivotUC = new Pivot_UserControls.cPivotSales_UC(pPersMgr);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        /// <summary>
        /// Fetches and processes in one step but, unlike ProcessData below, leaves
        /// PivotSalesThreadDone untouched.
        /// </summary>
        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
            mPivotUC.ProcessData();
        }

        /// <summary>
        /// Fetch only; both the processing and the done flag come from a following call to
        /// ProcessData.
        /// </summary>
        public void LoadData2(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        /// <summary>
        /// Same fetch, but passes a caller-supplied PersistenceManager to the control along with
        /// the range.
        /// </summary>
        public void LoadData2(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pPersMgr, pCutoff, pEnd);
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        public void ProcessData()
        {
            mPivotUC.ProcessData();
            // Written after processing returns, so if ProcessData throws the flag keeps whatever
            // value it had before.
            Settings.TempSettings.Default.PivotSalesThreadDone = true;
        }

        public void LoadDefault()
        {
            // Loads the control's defaults and then clears its layout; Employee, Purchasing and
            // Transfer use the same two steps in the same order.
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

        public void SetLayoutName(string pName)
        {
            mPivotUC.SetLayoutName(pName);
        }

        public void ClearLayout()
        {
            mPivotUC.ClearLayout();
        }

        public void ToggleRowTotalLocation()
        {
            // The only member that checks mPivotUC for null; the page-level name
            // ToggleRowTotalLocation maps to the control's ToggleRowTreeLocation.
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

        public string GetProcessedString()
        {
            // Sales returns the control's percentage string, whereas Inventory returns a count
            // string.
            string mstring = mPivotUC.GetProcessedPercString();
            return (mstring);
        }

        public long pCount()
        {
            // pCount and pTotal pass the control's figures through unchanged.
            return (mPivotUC.pCount());
        }

        public long pTotal()
        {
            return (mPivotUC.pTotal());
        }
    }

    /// <summary>
    /// In the Inventory tab, LoadData runs the whole cycle of fetch, processing, description labels
    /// and done flag; the tab also adds entity import.
    /// </summary>
    class cTabPageInventory : XtraTabPage
    {
        private Pivot_UserControls.cPivotInventory_UC mPivotUC;

        public cTabPageInventory(PersistenceManager pPersMgr)
        {
            mPivotUC = new Pivot_UserControls.cPivotInventory_UC(pPersMgr);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void LoadData()
        {
            mPivotUC.LoadData();

            // When the UseAltCodeInBi test setting is on, an alternate processing routine replaces
            // ProcessData.
            if (Settings.TestSettings.Default.UseAltCodeInBi)
            {
                bool TempVal = false;
                if(TempVal)
                    mPivotUC.ProcessDataAlt2();
                else
                    mPivotUC.ProcessDataAlt();
            }
            else
                mPivotUC.ProcessData();

            // Description labels are set after whichever processing branch ran.
            mPivotUC.SetDescriptionLabels();
            // Set last, so PivotInventoryThreadDone becomes true only when fetch, processing and
            // labels all completed without throwing.
            Settings.TempSettings.Default.PivotInventoryThreadDone = true;
        }

        public void ImportRelevantEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            // Forwards to the control's ImportRelevantEntities2, passing the manager given here.
            mPivotUC.ImportRelevantEntities2(pPersMgr);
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

        public string GetProcessedString()
        {
            string mstring = mPivotUC.GetProcessedCountString();
            return (mstring);
        }

        public long pCount()
        {
            return (mPivotUC.pCount());
        }

        public long pTotal()
        {
            return (mPivotUC.pTotal());
        }
    }

    /// <summary>
    /// Employee is the only tab whose constructor also takes a date range, which goes straight to
    /// the control; it has no progress getters.
    /// </summary>
    class cTabPageEmployee : XtraTabPage
    {
        private Pivot_UserControls.cPivotEmployee_UC mPivotUC;

        public cTabPageEmployee(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {              
            mPivotUC = new Pivot_UserControls.cPivotEmployee_UC(pPersMgr, pStart, pEnd);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);

        }

        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            // Fetches and then processes, using the same UseAltCodeInBi choice as ProcessData, but
            // does not set EmployeeDone.
            mPivotUC.LoadData(pCutoff, pEnd);

            if (Settings.TestSettings.Default.UseAltCodeInBi)
                mPivotUC.ProcessDataAlt();
            else
                mPivotUC.ProcessData();
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadDataRefresh(pPersMgr, pCutoff, pEnd);
        }

        public void LoadData2(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        public void ProcessData()
        {
            if (Settings.TestSettings.Default.UseAltCodeInBi)
                mPivotUC.ProcessDataAlt();
            else
                mPivotUC.ProcessData();

            // This flag is in PivotThreadSettings, not the TempSettings used by Sales and
            // Inventory, so code reading it must look in the matching settings class.
            Settings.PivotThreadSettings.Default.EmployeeDone = true;
        }

        public void LoadDefault()
        {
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

    class cTabPagePurchasing : XtraTabPage
    {
        private Pivot_UserControls.cPivotPurchasing_UC mPivotUC;

        public cTabPagePurchasing(PersistenceManager pPersMgr)
        {
            mPivotUC = new Pivot_UserControls.cPivotPurchasing_UC(pPersMgr);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            // One-step path: fetch, process, then Refresh to repaint. It neither sets description
            // labels nor sets PurchaseDone; only ProcessData does those.
            mPivotUC.LoadData(pCutoff, pEnd);
            mPivotUC.ProcessData();
            mPivotUC.Refresh();
        }

        public void LoadData2(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        public void ProcessData()
        {
            mPivotUC.ProcessData();
            // Labels are set after processing and PurchaseDone comes last, so the flag means both
            // steps completed.
            mPivotUC.SetDescriptionLabels();
            Settings.PivotThreadSettings.Default.PurchaseDone = true;
        }

        public void LoadDefault()
        {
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

    class cTabPageTransfer : XtraTabPage
    {
        private Pivot_UserControls.cPivotTransfer_UC mPivotUC;

        public cTabPageTransfer(PersistenceManager pPersMgr)
        {
            mPivotUC = new Pivot_UserControls.cPivotTransfer_UC(pPersMgr);
            mPivotUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mPivotUC);
        }

        public void LoadData(DateTime pCutoff, DateTime pEnd)
        {
            // Fetches and processes without setting TransferDone.
            mPivotUC.LoadData(pCutoff, pEnd);
            mPivotUC.ProcessData();
        }

        public void LoadData2(DateTime pCutoff, DateTime pEnd)
        {
            mPivotUC.LoadData(pCutoff, pEnd);
        }

        public void ProcessData()
        {
            mPivotUC.ProcessData();
            // TransferDone, also in PivotThreadSettings, is written only once processing has
            // returned.
            Settings.PivotThreadSettings.Default.TransferDone = true;
        }

        public void LoadDefault()
        {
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
