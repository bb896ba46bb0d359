// Stand-in for DevExpress XtraReports reports (written from the program's calls only).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Common part of a report and a detail report band: bands, data source and current row.
    /// </summary>
    public class XtraReportBase : Band
    {
        internal IList mRows = new ArrayList();
        internal int mCurrentIndex = -1;

        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public object DataAdapter { get; set; }

        public string FilterString { get; set; }

        public object GetCurrentRow()
        {
            return mCurrentIndex >= 0 && mCurrentIndex < mRows.Count ? mRows[mCurrentIndex] : null;
        }

        public object GetCurrentColumnValue(string pFieldName)
        {
            return ReportData.GetValue(GetCurrentRow(), StripMember(pFieldName));
        }

        /// <summary>A path written as "DataMember.Field" is read as "Field".</summary>
        internal string StripMember(string pPath)
        {
            if (!string.IsNullOrEmpty(DataMember) && pPath != null && pPath.StartsWith(DataMember + ".", StringComparison.Ordinal))
            {
                return pPath.Substring(DataMember.Length + 1);
            }
            return pPath;
        }
    }

    /// <summary>
    /// A report: lets the report code run and renders its bands as text (see ReportRenderer);
    /// the text is what the preview shows, what Print sends and what the exports write.
    /// </summary>
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private PrintingSystem mPrintingSystem;

        public XtraReport()
        {
        }

        #region Page settings

        public string DisplayName { get; set; }

        public bool Landscape { get; set; }

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public int PageHeight { get; set; } = 1100;

        public int PageWidth { get; set; } = 850;

        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        public string PaperName { get; set; }

        public string Version { get; set; }

        public bool ShowPrintMarginsWarning { get; set; } = true;

        public bool ShowPrintStatusDialog { get; set; } = true;

        public PrintingSystem PrintingSystem
        {
            get
            {
                if (mPrintingSystem == null)
                {
                    mPrintingSystem = new PrintingSystem();
                    mPrintingSystem.Source = BuildDocument;
                }
                return mPrintingSystem;
            }
        }

        public ExportOptions ExportOptions
        {
            get { return PrintingSystem.ExportOptions; }
        }

        #endregion

        #region Document

        internal TextDocument BuildDocument()
        {
            return new ReportRenderer().Render(this, false);
        }

        internal TextDocument BuildSubDocument()
        {
            return new ReportRenderer().Render(this, true);
        }

        public void CreateDocument()
        {
            PrintingSystem.SetDocument(BuildDocument());
        }

        /// <summary>
        /// The flag is ignored and the whole document is built at once on the calling thread,
        /// whereas DevExpress builds the pages in the background when it is true.
        /// </summary>
        public void CreateDocument(bool pBuildPagesInBackground)
        {
            CreateDocument();
        }

        #endregion

        #region Preview and print

        public void ShowPreview()
        {
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.Open(PrintingSystem, BuildDocument(), DisplayName ?? Name, false);
        }

        public void ShowPreviewDialog()
        {
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx.Open(PrintingSystem, BuildDocument(), DisplayName ?? Name, true);
        }

        /// <summary>Prints the rendered text on the default printer.</summary>
        public void Print()
        {
            Print("");
        }

        /// <summary>Prints the rendered text on the named printer; a missing printer throws.</summary>
        public void Print(string pPrinterName)
        {
            BuildDocument().Print(pPrinterName, null, PrintingSystem, PrintingSystem.Document.Name ?? DisplayName);
        }

        public DialogResult PrintDialog()
        {
            using (var lDialog = new System.Windows.Forms.PrintDialog())
            {
                lDialog.UseEXDialog = true;
                DialogResult lResult = lDialog.ShowDialog();
                if (lResult == DialogResult.OK)
                {
                    BuildDocument().Print(null, lDialog.PrinterSettings, PrintingSystem, PrintingSystem.Document.Name ?? DisplayName);
                }
                return lResult;
            }
        }

        #endregion

        #region Layout

        public void SaveLayout(string pPath)
        {
            using (var lStream = File.Create(pPath))
            {
                SaveLayout(lStream);
            }
        }

        public void SaveLayout(Stream pStream)
        {
            ReportLayout.Save(this, pStream);
        }

        public void LoadLayout(string pPath)
        {
            using (var lStream = File.OpenRead(pPath))
            {
                LoadLayout(lStream);
            }
        }

        public void LoadLayout(Stream pStream)
        {
            ReportLayout.Load(this, pStream);
        }

        /// <summary>
        /// pLoadState is ignored here and in FromStream, so only the layout is read; DevExpress
        /// uses it to decide whether the saved report state is loaded as well.
        /// </summary>
        public static XtraReport FromFile(string pPath, bool pLoadState)
        {
            var lReport = new XtraReport();
            lReport.LoadLayout(pPath);
            return lReport;
        }

        public static XtraReport FromStream(Stream pStream, bool pLoadState)
        {
            var lReport = new XtraReport();
            lReport.LoadLayout(pStream);
            return lReport;
        }

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Preview and print of a report through a tool object.</summary>
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport pReport)
        {
            Report = pReport;
        }

        public XtraReport Report { get; private set; }

        public void Print()
        {
            Report.Print();
        }

        public void Print(string pPrinterName)
        {
            Report.Print(pPrinterName);
        }

        public DialogResult PrintDialog()
        {
            return Report.PrintDialog();
        }

        /// <summary>
        /// Opens the same preview as ShowPreview, whereas DevExpress opens a separate preview
        /// window with a ribbon toolbar.
        /// </summary>
        public void ShowRibbonPreview()
        {
            Report.ShowPreview();
        }

        /// <summary>
        /// Likewise the same modal preview as ShowPreviewDialog, with no ribbon.
        /// </summary>
        public void ShowRibbonPreviewDialog()
        {
            Report.ShowPreviewDialog();
        }
    }
}
