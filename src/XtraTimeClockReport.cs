/*
 * Builds a printed time clock report with DevExpress XtraReports: per-shift rows grouped by store,
 * then employee, then week. The constructor lays out the bands and fills the company header. The
 * caller must then call SetDataSourceAndBindings once before the report is shown, because that
 * call supplies the rows, the grouping keys and every data binding. The employee footer totals the
 * same columns that the detail rows show.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2
{
	/// <summary>
	/// Time clock report grouped by store, employee and week.
	/// </summary>
	public class XtraTimeClockReport : DevExpress.XtraReports.UI.XtraReport
	{
        /// <summary>
        /// Bands and labels are created and placed in InitializeComponent; most data labels get
        /// their text only from the bindings added in SetDataSourceAndBindings.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorked;
        private DevExpress.XtraReports.UI.XRLabel xEndTime;
        private DevExpress.XtraReports.UI.XRLabel xStartTime;
        private DevExpress.XtraReports.UI.XRLabel xEmployee;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorkedSum;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xOvertimeHours;
        private DevExpress.XtraReports.UI.XRLabel xOvertimePay;
        private DevExpress.XtraReports.UI.XRLabel xPay;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xOvertimePaySum;
        private DevExpress.XtraReports.UI.XRLabel xOvertimeHourSum;
        private DevExpress.XtraReports.UI.XRLabel xPaySum;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xWeekOf;
        private XRLabel xrLabel8;
        private XRLabel xCompanyName;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs the designer layout first, so the labels exist before any of their text is set.
		/// </summary>
		public XtraTimeClockReport()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            // The company name is read once here, so a later change to it does not reach an
            // existing report.
            xCompanyName.Text = Helper_Classes.cCompany.CompanyName;
		}

        /// <summary>
        /// Items in ReportData need public properties with the names used below, such as
        /// EmployeeId, InvGroupId, WeekOf, Hours and Pay. The start and end dates are only printed
        /// in the page header; they do not filter the rows.
        /// </summary>
        public void SetDataSourceAndBindings(System.Collections.ArrayList ReportData, string Title, DateTime start, DateTime end, bool Detail) 
        {
            DataSource = ReportData;
            xReportTitle.Text = Title;
            // The parameter named Detail hides the band field, so this.Detail is needed here;
            // passing false hides the per-shift rows and leaves only the group headers and the
            // employee totals.
            this.Detail.Visible = Detail;
            // The stamp records when this method ran, not when the report is printed.
            xTimeStamp.Text = DateTime.Now.ToLongDateString();
            // Group levels set in InitializeComponent nest the groups: store (GroupHeader2, Level
            // 2) is outermost, employee (Level 1) is next, and week (GroupHeader3, default Level
            // 0) is innermost.
            GroupField gField = new GroupField();
            gField.FieldName = "EmployeeId";
            GroupHeader1.GroupFields.Add(gField);
            GroupField gField2 = new GroupField();
            gField2.FieldName = "InvGroupId";
            GroupHeader2.GroupFields.Add(gField2);
            GroupField gField3 = new GroupField();
            gField3.FieldName = "WeekOf";
            GroupHeader3.GroupFields.Add(gField3);

            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xStoreName.DataBindings.Add("Text", DataSource, "StoreName");
            xEmployee.DataBindings.Add("Text", DataSource, "UserName");
            xStartTime.DataBindings.Add("Text", DataSource, "CheckIn");
            xEndTime.DataBindings.Add("Text", DataSource, "CheckOut");
            // The format {0:d} prints WeekOf as a short date.
            xWeekOf.DataBindings.Add("Text", DataSource, "WeekOf","{0:d}");
            xHoursWorked.DataBindings.Add("Text", DataSource, "Hours");
            // This label shares the Hours field with the detail label, but its summary has Running
            // set to Group, so it shows a total per employee group; shifts of 8 and 7.5 hours
            // print as 15.50.
            xHoursWorkedSum.DataBindings.Add("Text", DataSource, "Hours");
            // The format #.00 keeps two decimals and drops a leading zero, so 0.25 prints as .25
            // and 0 prints as .00.
            xPay.DataBindings.Add("Text", DataSource, "Pay","{0:#.00}");
            xPaySum.DataBindings.Add("Text", DataSource, "Pay", "{0:#.00}");
            xOvertimeHours.DataBindings.Add("Text", DataSource, "OvertimeHours","{0:#.00}");
            xOvertimeHourSum.DataBindings.Add("Text", DataSource, "OvertimeHours", "{0:#.00}");
            xOvertimePay.DataBindings.Add("Text", DataSource, "OvertimePay","{0:#.00}");
            xOvertimePaySum.DataBindings.Add("Text", DataSource, "OvertimePay", "{0:#.00}");
            
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xOvertimeHours = new DevExpress.XtraReports.UI.XRLabel();
            this.xOvertimePay = new DevExpress.XtraReports.UI.XRLabel();
            this.xPay = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorked = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xOvertimePaySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xOvertimeHourSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorkedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xWeekOf = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOvertimeHours,
            this.xOvertimePay,
            this.xPay,
            this.xHoursWorked,
            this.xEndTime,
            this.xStartTime});
            this.Detail.Height = 17;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xOvertimeHours
            // 
            this.xOvertimeHours.Location = new System.Drawing.Point(542, 0);
            this.xOvertimeHours.Name = "xOvertimeHours";
            this.xOvertimeHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimeHours.Size = new System.Drawing.Size(83, 17);
            this.xOvertimeHours.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.xOvertimeHours.Summary = xrSummary2;
            this.xOvertimeHours.Text = "xOvertimeHours";
            this.xOvertimeHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOvertimePay
            // 
            this.xOvertimePay.Location = new System.Drawing.Point(642, 0);
            this.xOvertimePay.Name = "xOvertimePay";
            this.xOvertimePay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimePay.Size = new System.Drawing.Size(83, 17);
            this.xOvertimePay.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#.00}";
            this.xOvertimePay.Summary = xrSummary3;
            this.xOvertimePay.Text = "xOvertimePay";
            this.xOvertimePay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPay
            // 
            this.xPay.Location = new System.Drawing.Point(450, 0);
            this.xPay.Name = "xPay";
            this.xPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPay.Size = new System.Drawing.Size(83, 17);
            this.xPay.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#.00}";
            this.xPay.Summary = xrSummary4;
            this.xPay.Text = "xPay";
            this.xPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursWorked
            // 
            this.xHoursWorked.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHoursWorked.Location = new System.Drawing.Point(342, 0);
            this.xHoursWorked.Name = "xHoursWorked";
            this.xHoursWorked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorked.Size = new System.Drawing.Size(100, 17);
            this.xHoursWorked.StylePriority.UseFont = false;
            this.xHoursWorked.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            this.xHoursWorked.Summary = xrSummary1;
            this.xHoursWorked.Text = "xHoursWorked";
            this.xHoursWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndTime
            // 
            this.xEndTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndTime.Location = new System.Drawing.Point(183, 0);
            this.xEndTime.Name = "xEndTime";
            this.xEndTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndTime.Size = new System.Drawing.Size(158, 17);
            this.xEndTime.StylePriority.UseFont = false;
            this.xEndTime.Text = "xEndTime";
            // 
            // xStartTime
            // 
            this.xStartTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartTime.Location = new System.Drawing.Point(25, 0);
            this.xStartTime.Name = "xStartTime";
            this.xStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartTime.Size = new System.Drawing.Size(158, 17);
            this.xStartTime.StylePriority.UseFont = false;
            this.xStartTime.Text = "xStartTime";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLabel9,
            this.xEndDate,
            this.xStartDate,
            this.xTimeStamp,
            this.xReportTitle});
            this.PageHeader.Height = 92;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.Location = new System.Drawing.Point(358, 75);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.Size = new System.Drawing.Size(25, 17);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.Location = new System.Drawing.Point(383, 75);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.Size = new System.Drawing.Size(83, 17);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.Location = new System.Drawing.Point(283, 75);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.Size = new System.Drawing.Size(75, 17);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.Location = new System.Drawing.Point(0, 50);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.Size = new System.Drawing.Size(750, 17);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.Location = new System.Drawing.Point(0, 0);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.Size = new System.Drawing.Size(750, 33);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLine1,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xEmployee});
            this.GroupHeader1.Height = 42;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.Location = new System.Drawing.Point(642, 0);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.Size = new System.Drawing.Size(83, 33);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Overtime Addit. Pay";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.Location = new System.Drawing.Point(542, 0);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.Size = new System.Drawing.Size(83, 33);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Overtime Hours";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.Location = new System.Drawing.Point(450, 17);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(83, 16);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Normal Pay";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(25, 33);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(717, 8);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.Location = new System.Drawing.Point(342, 17);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(100, 16);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Hours Worked";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(183, 17);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(100, 16);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "End Time";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(25, 17);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(100, 16);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Start Time";
            // 
            // xEmployee
            // 
            this.xEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xEmployee.Location = new System.Drawing.Point(0, 0);
            this.xEmployee.Name = "xEmployee";
            this.xEmployee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployee.Size = new System.Drawing.Size(192, 17);
            this.xEmployee.StylePriority.UseFont = false;
            this.xEmployee.Text = "xEmployee";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOvertimePaySum,
            this.xOvertimeHourSum,
            this.xPaySum,
            this.xrLabel4,
            this.xHoursWorkedSum});
            this.GroupFooter1.Height = 36;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xOvertimePaySum
            // 
            this.xOvertimePaySum.Location = new System.Drawing.Point(642, 0);
            this.xOvertimePaySum.Name = "xOvertimePaySum";
            this.xOvertimePaySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimePaySum.Size = new System.Drawing.Size(83, 17);
            this.xOvertimePaySum.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xOvertimePaySum.Summary = xrSummary5;
            this.xOvertimePaySum.Text = "xOvertimePaySum";
            this.xOvertimePaySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOvertimeHourSum
            // 
            this.xOvertimeHourSum.Location = new System.Drawing.Point(542, 0);
            this.xOvertimeHourSum.Name = "xOvertimeHourSum";
            this.xOvertimeHourSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOvertimeHourSum.Size = new System.Drawing.Size(83, 17);
            this.xOvertimeHourSum.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#.00}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xOvertimeHourSum.Summary = xrSummary6;
            this.xOvertimeHourSum.Text = "xOvertimeHourSum";
            this.xOvertimeHourSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaySum
            // 
            this.xPaySum.Location = new System.Drawing.Point(450, 0);
            this.xPaySum.Name = "xPaySum";
            this.xPaySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaySum.Size = new System.Drawing.Size(83, 17);
            this.xPaySum.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#.00}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xPaySum.Summary = xrSummary7;
            this.xPaySum.Text = "xPaySum";
            this.xPaySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.Location = new System.Drawing.Point(242, 0);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(100, 18);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Total Hours:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursWorkedSum
            // 
            this.xHoursWorkedSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHoursWorkedSum.Location = new System.Drawing.Point(342, 0);
            this.xHoursWorkedSum.Name = "xHoursWorkedSum";
            this.xHoursWorkedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorkedSum.Size = new System.Drawing.Size(100, 17);
            this.xHoursWorkedSum.StylePriority.UseFont = false;
            this.xHoursWorkedSum.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:#.00}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xHoursWorkedSum.Summary = xrSummary8;
            this.xHoursWorkedSum.Text = "xHoursWorkedSum";
            this.xHoursWorkedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreName,
            this.xrLine2});
            this.GroupHeader2.Height = 42;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xStoreName
            // 
            this.xStoreName.Location = new System.Drawing.Point(0, 17);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.Size = new System.Drawing.Size(308, 16);
            this.xStoreName.Text = "xStoreName";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(0, 33);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(308, 8);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xWeekOf,
            this.xrLabel8});
            this.GroupHeader3.Height = 17;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xWeekOf
            // 
            this.xWeekOf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xWeekOf.Location = new System.Drawing.Point(75, 0);
            this.xWeekOf.Name = "xWeekOf";
            this.xWeekOf.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xWeekOf.Size = new System.Drawing.Size(100, 17);
            this.xWeekOf.StylePriority.UseFont = false;
            this.xWeekOf.Text = "xWeekOf";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.Location = new System.Drawing.Point(8, 0);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.Size = new System.Drawing.Size(67, 17);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Week Of:";
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.Location = new System.Drawing.Point(0, 33);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.Size = new System.Drawing.Size(750, 17);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XtraTimeClockReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupHeader3});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 100);
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
