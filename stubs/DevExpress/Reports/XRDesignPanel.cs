// Stand-in for DevExpress XtraReports end-user designer panel (written from the program's calls only).
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>
    /// Holds the report being designed. There is no visual designer here: the panel lists the
    /// report's bands and controls, and SaveReport writes the report's layout file.
    /// </summary>
    public class XRDesignPanel : Panel
    {
        private readonly ListBox mContents = new ListBox();

        public XRDesignPanel()
        {
            mContents.Dock = DockStyle.Fill;
            Controls.Add(mContents);
        }

        public XtraReport Report { get; private set; }

        public string FileName { get; set; }

        public void OpenReport(XtraReport pReport)
        {
            Report = pReport;
            mContents.Items.Clear();
            mContents.Items.Add(pReport.DisplayName ?? pReport.Name ?? pReport.GetType().Name);
            foreach (Band lBand in pReport.Bands)
            {
                mContents.Items.Add("  " + lBand.GetType().Name);
                foreach (XRControl lControl in lBand.Controls)
                {
                    mContents.Items.Add("    " + lControl.Name + "  " + lControl.Text);
                }
            }
        }

        public void SaveReport(string pFileName)
        {
            FileName = pFileName;
            Report.SaveLayout(pFileName);
        }
    }
}
