/*
 * Prints a sales order receipt through a small pipeline that shares its state in instance fields.
 * Print stores the persistence manager and header. CreateHeader, LoadDetails and CreatePrintJob
 * must then run in that order, because each reads fields set by the step before it. Reprint is a
 * static shortcut that runs the whole pipeline on a new instance.
 */
using Model;
using IdeaBlade.Persistence;

using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    public class cSOPrint
    {
        private PersistenceManager mPersMgr;
        private SOHeader mHeader;
        private EntityList<SODetail> mDetail;
        private cSOHeaderInfo mHeaderInfo;

        public void Print(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            mPersMgr = pPersMgr;
            mHeader = pHeader;

            CreateHeader();
            LoadDetails();
            CreatePrintJob();
        }

        public static void Reprint(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            cSOPrint aReprint = new cSOPrint();
            aReprint.Print(pPersMgr, pHeader);
            aReprint = null;
        }

        
        private void CreateHeader()
        {
            mHeaderInfo = new cSOHeaderInfo(mHeader);
        }

        private void LoadDetails()
        {
            mDetail = new EntityList<SODetail>();
            mDetail.ReplaceRange(mHeader.SODetails);
        }

        private void CreatePrintJob()
        {
            XtraSOReceipt anRpt = new XtraSOReceipt();
            anRpt.SetupDataSources(mHeaderInfo, mDetail);
            // Turns off the printing system's margins warning for this report.
            anRpt.PrintingSystem.ShowMarginsWarning = false;
            // Modal preview, so Print and Reprint return only after the user closes it.
            anRpt.ShowPreviewDialog();
        }
    }
}
