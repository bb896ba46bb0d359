/*
 * Builds and previews a receiving summary report that totals quantity and extended cost for each
 * department or each vendor. A static Print method creates a fresh instance, configures it through
 * the matching SetData method and opens the preview dialog; when the list is empty it shows a
 * message box instead. The detail band is hidden, so only one footer row per group and the
 * report-wide totals are printed.
 */
using System;
using Model;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public partial class xrReceiveDeptVend : DevExpress.XtraReports.UI.XtraReport
    {
        public xrReceiveDeptVend()
        {
            // This call creates the controls, so the header labels can only be filled after it.
            InitializeComponent();

            this.xCompanyName.Text = cCompany.CompanyName;
            // The timestamp is taken when the report object is built and uses the current
            // culture's format.
            this.xTimeStamp.Text = DateTime.Now.ToString();
        }

        public static void PrintDepartmentReport(EntityList<ReceivingDetail> ReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            var rep = new xrReceiveDeptVend();

            // An empty list never reaches the report: the user gets a message box and no preview
            // opens.
            if (ReportData.Count > 0)
            {
                // Each call works on a new instance, so the group field and bindings are added
                // only once per report.
                rep.SetDataDepartment(ReportData, Title, start, end, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Receiving Report";
                rep.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        public static void PrintVendorReport(EntityList<ReceivingDetail> ReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            var rep = new xrReceiveDeptVend();

            if (ReportData.Count > 0)
            {
                rep.SetDataVendor(ReportData, Title, start, end, Detail);
                rep.ExportOptions.PrintPreview.DefaultFileName = "Receiving Report";
                rep.ShowPreviewDialog();
            }
            else
            {
                XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
            }
        }

        public void SetDataDepartment(EntityList<ReceivingDetail> ReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            // DataSource is set first because the bindings below refer to it.
            this.DataSource = ReportData;

            this.xReportTitle.Text = Title;
            this.xStartDate.Text = start.ToShortDateString();
            this.xEndDate.Text = end.ToShortDateString();

            DevExpress.XtraReports.UI.GroupField gf = new DevExpress.XtraReports.UI.GroupField();
            gf.FieldName = "Inventory.DeptName";

            // Rows are grouped on department name, and GroupHeader1 has zero height, so a group
            // appears only as its footer row.
            this.GroupHeader1.GroupFields.Add(gf);
            // The abbreviation column and its header are hidden, and the name column, relabelled,
            // shows the department instead.
            this.xlGroupField1.Visible = false;
            this.xlGroupField2.Text = "Department";

            this.xVendorAbvName.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.VendorAbvName");
            this.xVendorAbvName.Visible = false;
            this.xlVendorName.DataBindings.Add("Text", this.DataSource, "Inventory.DeptName");

            // The designer gives these labels summaries that reset per group, so each footer row
            // shows its own group's total, while the RF labels below total the whole report.
            this.xTotalQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xTotalCost.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:0.00}");

            this.xTotalQtyRF.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xTotalCostRF.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:0.00}");

        }

        public void SetDataVendor(EntityList<ReceivingDetail> ReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            this.DataSource = ReportData;

            this.xReportTitle.Text = Title;
            this.xStartDate.Text = start.ToShortDateString();
            this.xEndDate.Text = end.ToShortDateString();

            DevExpress.XtraReports.UI.GroupField gf = new DevExpress.XtraReports.UI.GroupField();
            // Grouping is on the full vendor name, and the abbreviation column stays visible
            // beside it.
            gf.FieldName = "ReceivingHeader.VendorName";

            this.GroupHeader1.GroupFields.Add(gf);

            this.xVendorAbvName.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.VendorAbvName");
            this.xlVendorName.DataBindings.Add("Text", this.DataSource, "ReceivingHeader.VendorName");

            this.xTotalQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xTotalCost.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:0.00}");

            this.xTotalQtyRF.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xTotalCostRF.DataBindings.Add("Text", this.DataSource, "ExtCost", "{0:0.00}");
        }
    }
}
