/*
 * Builds a printable estimate or service order with DevExpress XtraReports from a list of header
 * entities. One of the two ConfigureDataBindings overloads makes the headers the report's data
 * source. It then copies every header's item rows and work rows into shared entity lists and
 * points the two detail report bands at those lists. Helpers then bind header, totals, descriptor
 * and row labels against DataSource or the detail bands' DataSource, so those sources must be
 * assigned before the helpers run. InitializeComponent lays out the per-header block, an items
 * band, a work band with a discount footer, and a footer with sums, totals and the disclaimer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
  /// <summary>
  /// Summary description for XtraEstimateReport.
  /// </summary>
  public class XtraEstimateReport : DevExpress.XtraReports.UI.XtraReport
  {
    /// <summary>
    /// Flattened row lists: each overload fills the estimate pair or the service pair, and only the
    /// matching pair becomes a detail band data source. The other pair stays empty.
    /// </summary>
    private IdeaBlade.Persistence.EntityList<Model.EstimateDetail> mEstimateDetail;
    private IdeaBlade.Persistence.EntityList<Model.EstimateWork> mEstimateWork;
    private IdeaBlade.Persistence.EntityList<Model.ServiceDetail> mServiceDetail;
    private IdeaBlade.Persistence.EntityList<Model.ServiceWork> mServiceWork;

    /// <summary>
    /// Master detail band, printed once per header row: dates, document number, customer, employee
    /// and the five item descriptors.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    /// <summary>
    /// Level 0 detail band for item rows. Its data source is the flattened item list for all
    /// headers together.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    /// <summary>
    /// Level 1 detail band for work rows. GroupHeader1 and GroupFooter1 belong to it, so the
    /// per-row work discount prints here.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
    private DevExpress.XtraReports.UI.DetailBand Detail2;
    private DevExpress.XtraReports.UI.XRLabel xReportTitle;
    private DevExpress.XtraReports.UI.XRLabel xExtimateNum_Wkst;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    private DevExpress.XtraReports.UI.XRLabel xPageLabel1;
    private DevExpress.XtraReports.UI.XRLabel xPrintDate;
    private DevExpress.XtraReports.UI.XRLabel xPhone;
    private DevExpress.XtraReports.UI.XRLabel xCityStateZip;
    private DevExpress.XtraReports.UI.XRLabel xAddress1;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5Label;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4Label;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3Label;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2Label;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1Label;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2;
    private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRLabel xEmployeeName;
    private DevExpress.XtraReports.UI.XRLabel xCustPhoneCell;
    private DevExpress.XtraReports.UI.XRLabel xCustPhone;
    private DevExpress.XtraReports.UI.XRLabel xCustAddr;
    private DevExpress.XtraReports.UI.XRLabel xCustomer;
    private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.XRLabel xDisclaimer;
    private DevExpress.XtraReports.UI.XRLabel xExtPriceLabel;
    private DevExpress.XtraReports.UI.XRLabel xPriceLabel;
    private DevExpress.XtraReports.UI.XRLabel xDescriptionLabel;
    private DevExpress.XtraReports.UI.XRLabel xItemNumberLabel;
    private DevExpress.XtraReports.UI.XRLabel xQtyLabel;
    private DevExpress.XtraReports.UI.XRLabel xExtPrice;
    private DevExpress.XtraReports.UI.XRLabel xPrice;
    private DevExpress.XtraReports.UI.XRLabel xDescription;
    private DevExpress.XtraReports.UI.XRLabel xItemNumber;
    private DevExpress.XtraReports.UI.XRLabel xQuantity;
    private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    private DevExpress.XtraReports.UI.XRLabel xHoursLabel;
    private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    private DevExpress.XtraReports.UI.XRLabel xrLabel7;
    private DevExpress.XtraReports.UI.XRLabel xHours;
    private DevExpress.XtraReports.UI.XRLabel xServiceDescription;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private DevExpress.XtraReports.UI.XRLabel xServiceExtPrice;
    private DevExpress.XtraReports.UI.XRLabel xServicePrice;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
    private DevExpress.XtraReports.UI.XRLine xrLine3;
    /// <summary>
    /// Master-level footer that carries the item and work sums, discount total, subtotal, tax,
    /// total and the disclaimer text.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
    private DevExpress.XtraReports.UI.XRLabel xExtPriceSum;
    private DevExpress.XtraReports.UI.XRLabel xServiceExtPriceSum;
    private DevExpress.XtraReports.UI.XRLabel xTotal;
    private DevExpress.XtraReports.UI.XRLine xrLine5;
    private DevExpress.XtraReports.UI.XRLine xrLine4;
    private DevExpress.XtraReports.UI.XRLabel xTax;
    private DevExpress.XtraReports.UI.XRLabel xSubTotal;
    private DevExpress.XtraReports.UI.XRLabel xrLabel15;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.XRLabel xrLabel13;
    private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    private DevExpress.XtraReports.UI.XRLabel xrLabel11;
    private XRLabel xFromEstimate;
    private XRLabel xEstimateNum_Label;
    private XRLabel xServiceComment;
    private XRLabel xDetailDiscPercAndAmount;
    /// <summary>
    /// Zero-height header that exists only to hold the Id group field added in
    /// SetupEstimateWorkBindings. That group field is what lets GroupFooter1 print per group.
    /// </summary>
    private GroupHeaderBand GroupHeader1;
    private GroupFooterBand GroupFooter1;
    private XRLabel xWorkDiscPercAndAmount;
    private XRLabel xrLabel16;
    private XRLabel xTotalDiscAmount;
    private XRLabel xCompanyName;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds the band and label tree first. The company name label needs xCompanyName to exist, so
    /// it is set afterward, from cCompany rather than from the current user's company row.
    /// </summary>
    public XtraEstimateReport()
    {
      //
      // Required for Windows.Forms Class Composition Designer support
      //
      InitializeComponent();

      xCompanyName.Text = cCompany.CompanyName;
    }

    /// <summary>
    /// Estimate mode. Header labels bind to EstimateHeader properties, and the items and work bands
    /// list EstimateDetail and EstimateWork rows gathered from every header.
    /// </summary>
    public void ConfigureDataBindings(EntityList<EstimateHeader> pHeaders)
    {

      // Must be assigned before the Add calls below, because each binding captures the current
      // DataSource.
      DataSource = pHeaders;

      InitializeEntityLists();
      ClearAllEntityLists();
      foreach (EstimateHeader lHeader in pHeaders)
      {
        // Appends this header's rows to the shared lists. With two headers holding 3 and 2 items,
        // mEstimateDetail ends with 5 rows, and this code does no per-header filtering.
        ExtractDetailsAndWorks(lHeader);
      }


      // Set here because SetupEstimateDetailBindings and SetupEstimateWorkBindings read
      // DetailReport.DataSource and DetailReport1.DataSource. Binding first would capture the
      // wrong source.
      DetailReport.DataSource = this.mEstimateDetail;
      DetailReport1.DataSource = this.mEstimateWork;

      // The `as` cast expects CurrentUser.CompanyInfo to be a CompanyInfoDataRow; the name is
      // trimmed before the suffix is added.
      xReportTitle.Text = (CommonUser.CurrentUser.CompanyInfo as CompanyInfoDataRow).CompanyName.Trim() + " : Estimate";
      xDisclaimer.Text = (CommonUser.CurrentUser.CompanyInfo as CompanyInfoDataRow).EstimateDisclaimer;
      /// Data Bind Header
      xExtimateNum_Wkst.DataBindings.Add("Text", DataSource, "EstimateNum_Wkst");
      // Binds to a property holding the date already in short form, so no format string is given.
      xPrintDate.DataBindings.Add("Text", DataSource, "EstimateDate_ToShortDate");
      xTotalDiscAmount.DataBindings.Add("Text", DataSource, "DiscAmountTotal");
      // Replaces the designer default of "Service Order Num:" with the estimate wording.
      xEstimateNum_Label.Text = "Estimate Num:"; 

      this.SetupHeaderBindings();
      // Estimate totals use SubTotal, Tax and Total, while the service overload uses the *Actual
      // fields.
      SetupTotalsEstimate();
      // true selects the ItemDescriptor1..5 header fields for the value labels.
      this.SetupItemDescriptors(true);

      /// Data bind details 
      this.SetupEstimateDetailBindings();
      // Service mode also uses this work binding, so estimate and service work rows must expose
      // the same property names.
      this.SetupEstimateWorkBindings();
    }

    /// <summary>
    /// Service order mode. It follows the estimate overload step for step, but with ServiceHeader
    /// rows, service disclaimer and title, the StartDate print date, the source-estimate label and
    /// actual totals.
    /// </summary>
    public void ConfigureDataBindings(EntityList<ServiceHeader> pHeaders)
    {

      // Assigned first for the same reason as in the estimate overload: every header binding below
      // captures DataSource.
      DataSource = pHeaders;

      InitializeEntityLists();
      ClearAllEntityLists();
      foreach (ServiceHeader lHeader in pHeaders)
      {
        // Appends ServiceDetails and ServiceWorks from each header to mServiceDetail and
        // mServiceWork.
        ExtractDetailsAndWorks(lHeader);
      }

      DetailReport.DataSource = this.mServiceDetail;
      // These assignments must come before the row binding helpers, which read the bands'
      // DataSource.
      DetailReport1.DataSource = this.mServiceWork;

      xReportTitle.Text = (CommonUser.CurrentUser.CompanyInfo as CompanyInfoDataRow).CompanyName.Trim() + " : Service Order";
      xDisclaimer.Text = (CommonUser.CurrentUser.CompanyInfo as CompanyInfoDataRow).ServiceDisclaimer;
      // Data Bind Header
      xExtimateNum_Wkst.DataBindings.Add("Text", DataSource, "ServiceNum_Wkst");
      // Only service mode binds xFromEstimate, yet the designer leaves that label with Visible
      // false.
      xFromEstimate.DataBindings.Add("Text", DataSource, "EstimateNum_Wkst_Label");
      xPrintDate.DataBindings.Add("Text", DataSource, "StartDate_ToShortDate");
      xTotalDiscAmount.DataBindings.Add("Text", DataSource, "DiscAmountTotal");
      xEstimateNum_Label.Text = "Service Order Num:";

      this.SetupHeaderBindings();      
      SetupTotalsService();
      // false binds the value labels to the header's ServiceObjectLabel1..5 properties instead of
      // ItemDescriptor1..5.
      this.SetupItemDescriptors(false);

      // Data bind details 
      this.SetupEstimateDetailBindings();
      // The shared helper binds Quantity, ItemNumber, Price, ExtPrice, Hours and similar fields by
      // name. ServiceDetail and ServiceWork must therefore have properties of those names.
      this.SetupEstimateWorkBindings();
    }

    /// <summary>
    /// Replaces all four lists with new instances, so rows from an earlier configuration are not
    /// carried over.
    /// </summary>
    private void InitializeEntityLists()
    {
      this.mEstimateDetail = new EntityList<EstimateDetail>();
      this.mEstimateWork = new EntityList<EstimateWork>();
      
      this.mServiceDetail = new EntityList<ServiceDetail>();
      this.mServiceWork = new EntityList<ServiceWork>();
    }

    private void ClearAllEntityLists()
    {
      this.mEstimateDetail.Clear();
      this.mEstimateWork.Clear();

      this.mServiceDetail.Clear();
      this.mServiceWork.Clear();
    }

    /// <summary>
    /// The Count guard skips empty collections. The cast reaches AddRange on BindableList, which
    /// appends rows in collection order.
    /// </summary>
    private void ExtractDetailsAndWorks(EstimateHeader aHeader)
    {

      if ((aHeader).EstimateDetails.Count > 0)
      {
        ((BindableList<EstimateDetail>)this.mEstimateDetail).AddRange((aHeader).EstimateDetails);
      }

      if ((aHeader).EstimateWorks.Count > 0)
      {
        ((BindableList<EstimateWork>)this.mEstimateWork).AddRange((aHeader).EstimateWorks);
      }
    }

    /// <summary>
    /// Service counterpart of the overload above, filling mServiceDetail and mServiceWork.
    /// </summary>
    private void ExtractDetailsAndWorks(ServiceHeader aHeader)
    {
     
      if ((aHeader).ServiceDetails.Count > 0)
      {
        ((BindableList<ServiceDetail>)this.mServiceDetail).AddRange(aHeader.ServiceDetails);
      }

      if ((aHeader).ServiceWorks.Count > 0)
      { 
        ((BindableList<ServiceWork>)this.mServiceWork).AddRange((aHeader).ServiceWorks);
      }
    }

    /// <summary>
    /// Caption labels come from the current user's company row, and the value labels bind to the
    /// header. A label of "VIN" shows as "VIN:". A null or empty label falls back to "Item
    /// Description N:".
    /// </summary>
    private void SetupItemDescriptors(bool isEstimate)
    {

      // `&` evaluates both tests. For null, the first test is true and the second false, so the
      // fallback text is used.
      if (((((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel1 != "") &
        (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel1 != null)))
      {
        this.xItemDescriptor1Label.Text = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel1 + ":";
      }
      else
      {
        this.xItemDescriptor1Label.Text = "Item Description 1:";
      }

      if (((((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel2 != "") &
        (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel2 != null)))
      {
        this.xItemDescriptor2Label.Text = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel2 + ":";
      }
      else
      {
        this.xItemDescriptor2Label.Text = "Item Description 2:";
      }

      if (((((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel3 != "") &
        (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel3 != null)))
      {
        this.xItemDescriptor3Label.Text = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel3 + ":";
      }
      else
      {
        this.xItemDescriptor3Label.Text = "Item Description 3:";
      }

      if (((((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel4 != "") &
        (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel4 != null)))
      {
        this.xItemDescriptor4Label.Text = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel4 + ":";
      }
      else
      {
        this.xItemDescriptor4Label.Text = "Item Description 4:";
      }

      if (((((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel5 != "") &
        (((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel5 != null)))
      {
        this.xItemDescriptor5Label.Text = ((CompanyInfoDataRow)CommonUser.CurrentUser.CompanyInfo).ServiceObjectLabel5 + ":";
      }
      else
      {
        this.xItemDescriptor5Label.Text = "Item Description 5:";
      }

      // Estimate headers carry ItemDescriptor fields. Service headers expose the same slots as
      // ServiceObjectLabel1..5 on the header row itself.
      if (isEstimate)
      {
        this.xItemDescriptor1.DataBindings.Add("Text", DataSource, "ItemDescriptor1");
        this.xItemDescriptor2.DataBindings.Add("Text", DataSource, "ItemDescriptor2");
        this.xItemDescriptor3.DataBindings.Add("Text", DataSource, "ItemDescriptor3");
        this.xItemDescriptor4.DataBindings.Add("Text", DataSource, "ItemDescriptor4");
        this.xItemDescriptor5.DataBindings.Add("Text", DataSource, "ItemDescriptor5");
      }
      else
      {
        this.xItemDescriptor1.DataBindings.Add("Text", DataSource, "ServiceObjectLabel1");
        this.xItemDescriptor2.DataBindings.Add("Text", DataSource, "ServiceObjectLabel2");
        this.xItemDescriptor3.DataBindings.Add("Text", DataSource, "ServiceObjectLabel3");
        this.xItemDescriptor4.DataBindings.Add("Text", DataSource, "ServiceObjectLabel4");
        this.xItemDescriptor5.DataBindings.Add("Text", DataSource, "ServiceObjectLabel5");
      }
    }

    /// <summary>
    /// Fields bound identically in both modes: the address block in the page header, plus customer
    /// and employee details in the master detail band.
    /// </summary>
    private void SetupHeaderBindings()
    {
      this.xAddress1.DataBindings.Add("Text", DataSource, "Address1");
      this.xCityStateZip.DataBindings.Add("Text", DataSource, "CityStateZip");
      this.xPhone.DataBindings.Add("Text", DataSource, "Phone");

      this.xCustomer.DataBindings.Add("Text", DataSource, "CustomerLast_FirstName");
      this.xCustAddr.DataBindings.Add("Text", DataSource, "CustomerAddress1");
      this.xCustPhone.DataBindings.Add("Text", DataSource, "CustomerPhone");
      this.xCustPhoneCell.DataBindings.Add("Text", DataSource, "CustomerMobile");
      this.xEmployeeName.DataBindings.Add("Text", DataSource, "EmployeeName");
    }


    /// <summary>
    /// "{0:f}" is fixed-point with the culture's default two decimals, so 12.5 prints as 12.50.
    /// </summary>
    private void SetupTotalsEstimate()
    {
      this.xSubTotal.DataBindings.Add("Text", DataSource, "SubTotal", "{0:f}");
      this.xTax.DataBindings.Add("Text", DataSource, "Tax", "{0:f}");
      this.xTotal.DataBindings.Add("Text", DataSource, "Total", "{0:f}");
    }

    private void SetupTotalsService()
    {
      this.xSubTotal.DataBindings.Add("Text", DataSource, "SubTotalActual", "{0:f}");
      this.xTax.DataBindings.Add("Text", DataSource, "TaxActual", "{0:f}");
      this.xTotal.DataBindings.Add("Text", DataSource, "TotalActual", "{0:f}");
    }

    /// <summary>
    /// Binds item row labels to the level 0 list. xExtPriceSum binds the same ExtPrice field, and
    /// its XRSummary set in InitializeComponent turns that binding into a sum rather than a single
    /// value.
    /// </summary>
    private void SetupEstimateDetailBindings()
    {
      this.xQuantity.DataBindings.Add("Text", DetailReport.DataSource, "Quantity");
      this.xItemNumber.DataBindings.Add("Text", DetailReport.DataSource, "ItemNumber");
      this.xDescription.DataBindings.Add("Text", DetailReport.DataSource, "Description");
      this.xPrice.DataBindings.Add("Text", DetailReport.DataSource, "Price", "{0:f}");
      this.xExtPrice.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
      this.xExtPriceSum.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
      // The label sits below the row with CanShrink, so an empty discount text lets the row close
      // up.
      xDetailDiscPercAndAmount.DataBindings.Add("Text", DetailReport.DataSource, "DiscPercAndOrigAmount");
    }

    /// <summary>
    /// Binds work row labels to the level 1 list. It also adds the Id grouping that drives
    /// GroupFooter1.
    /// </summary>
    private void SetupEstimateWorkBindings()
    {
      this.xHours.DataBindings.Add("Text", DetailReport1.DataSource, "HoursActual", "{0:f}");
      this.xServiceDescription.DataBindings.Add("Text", DetailReport1.DataSource, "Description");
      this.xServicePrice.DataBindings.Add("Text", DetailReport1.DataSource, "PriceActual", "{0:f}");
      this.xServiceExtPrice.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
      this.xServiceExtPriceSum.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
      this.xServiceComment.DataBindings.Add("Text", DetailReport1.DataSource, "Comments");
      this.xWorkDiscPercAndAmount.DataBindings.Add("Text", DetailReport1.DataSource, "DiscPercAndOrigAmount");

      // Grouping on Id makes adjacent work rows with the same Id one group. GroupFooter1 then
      // prints its discount line once after each group.
      GroupField reportGroupByPlant = new GroupField();
      reportGroupByPlant.FieldName = "Id";
      GroupHeader1.GroupFields.Add(reportGroupByPlant);
    }

    /// <summary>
    /// Disposes the designer container only when called from Dispose(), then lets the base report
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {

      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Designer layout. Top-level bands print the master Detail per header, DetailReport at level
    /// 0, DetailReport1 at level 1, then GroupFooter2. Both ExtPrice sums use SummaryRunning.Group.
    /// The work sum formats with "{0:#.00}" and the item sum has no summary format.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraReports.UI.XRSummary xRSummary1 = new DevExpress.XtraReports.UI.XRSummary();
      DevExpress.XtraReports.UI.XRSummary xRSummary2 = new DevExpress.XtraReports.UI.XRSummary();
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xEstimateNum_Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xFromEstimate = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
      this.xEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
      this.xCustPhoneCell = new DevExpress.XtraReports.UI.XRLabel();
      this.xCustPhone = new DevExpress.XtraReports.UI.XRLabel();
      this.xCustAddr = new DevExpress.XtraReports.UI.XRLabel();
      this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor5Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor4Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor3Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor2Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor1Label = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor5 = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor4 = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor3 = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor2 = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemDescriptor1 = new DevExpress.XtraReports.UI.XRLabel();
      this.xExtimateNum_Wkst = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      this.xPageLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      this.xPrintDate = new DevExpress.XtraReports.UI.XRLabel();
      this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
      this.xPhone = new DevExpress.XtraReports.UI.XRLabel();
      this.xCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
      this.xAddress1 = new DevExpress.XtraReports.UI.XRLabel();
      this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
      this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
      this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
      this.xDetailDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
      this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
      this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
      this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemNumber = new DevExpress.XtraReports.UI.XRLabel();
      this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
      this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.xQtyLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xExtPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xItemNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
      this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
      this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
      this.xServiceComment = new DevExpress.XtraReports.UI.XRLabel();
      this.xServiceExtPrice = new DevExpress.XtraReports.UI.XRLabel();
      this.xServicePrice = new DevExpress.XtraReports.UI.XRLabel();
      this.xServiceDescription = new DevExpress.XtraReports.UI.XRLabel();
      this.xHours = new DevExpress.XtraReports.UI.XRLabel();
      this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
      this.xHoursLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
      this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
      this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.xWorkDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
      this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.xDisclaimer = new DevExpress.XtraReports.UI.XRLabel();
      this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
      this.xTotalDiscAmount = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
      this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
      this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
      this.xTax = new DevExpress.XtraReports.UI.XRLabel();
      this.xSubTotal = new DevExpress.XtraReports.UI.XRLabel();
      this.xServiceExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
      this.xExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
      this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
      this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xEstimateNum_Label,
            this.xFromEstimate,
            this.xrLine1,
            this.xEmployeeName,
            this.xCustPhoneCell,
            this.xCustPhone,
            this.xCustAddr,
            this.xCustomer,
            this.xrLabel2,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel1,
            this.xItemDescriptor5Label,
            this.xItemDescriptor4Label,
            this.xItemDescriptor3Label,
            this.xItemDescriptor2Label,
            this.xItemDescriptor1Label,
            this.xItemDescriptor5,
            this.xItemDescriptor4,
            this.xItemDescriptor3,
            this.xItemDescriptor2,
            this.xItemDescriptor1,
            this.xExtimateNum_Wkst,
            this.xrPageInfo1,
            this.xPageLabel1,
            this.xPrintDate});
      this.Detail.Font = new System.Drawing.Font("Arial", 9.75F);
      this.Detail.HeightF = 150F;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.Detail.StylePriority.UseFont = false;
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xEstimateNum_Label
      // 
      this.xEstimateNum_Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xEstimateNum_Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 25F);
      this.xEstimateNum_Label.Name = "xEstimateNum_Label";
      this.xEstimateNum_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xEstimateNum_Label.SizeF = new System.Drawing.SizeF(141F, 16F);
      this.xEstimateNum_Label.StylePriority.UseFont = false;
      this.xEstimateNum_Label.StylePriority.UseTextAlignment = false;
      this.xEstimateNum_Label.Text = "Service Order Num:";
      this.xEstimateNum_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xFromEstimate
      // 
      this.xFromEstimate.LocationFloat = new DevExpress.Utils.PointFloat(118F, 0F);
      this.xFromEstimate.Name = "xFromEstimate";
      this.xFromEstimate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xFromEstimate.SizeF = new System.Drawing.SizeF(506F, 17F);
      this.xFromEstimate.StylePriority.UseTextAlignment = false;
      this.xFromEstimate.Text = "xFromEstimate";
      this.xFromEstimate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xFromEstimate.Visible = false;
      // 
      // xrLine1
      // 
      this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142F);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.SizeF = new System.Drawing.SizeF(742F, 8F);
      // 
      // xEmployeeName
      // 
      this.xEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(117F, 108F);
      this.xEmployeeName.Name = "xEmployeeName";
      this.xEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xEmployeeName.SizeF = new System.Drawing.SizeF(258F, 17F);
      this.xEmployeeName.Text = "xEmployeeName";
      // 
      // xCustPhoneCell
      // 
      this.xCustPhoneCell.LocationFloat = new DevExpress.Utils.PointFloat(117F, 91F);
      this.xCustPhoneCell.Name = "xCustPhoneCell";
      this.xCustPhoneCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCustPhoneCell.SizeF = new System.Drawing.SizeF(258F, 17F);
      this.xCustPhoneCell.Text = "xCustPhoneCell";
      // 
      // xCustPhone
      // 
      this.xCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(117F, 74F);
      this.xCustPhone.Name = "xCustPhone";
      this.xCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCustPhone.SizeF = new System.Drawing.SizeF(258F, 17F);
      this.xCustPhone.Text = "xCustPhone";
      // 
      // xCustAddr
      // 
      this.xCustAddr.LocationFloat = new DevExpress.Utils.PointFloat(117F, 57F);
      this.xCustAddr.Name = "xCustAddr";
      this.xCustAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCustAddr.SizeF = new System.Drawing.SizeF(258F, 17F);
      this.xCustAddr.Text = "xCustAddr";
      // 
      // xCustomer
      // 
      this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(117F, 40F);
      this.xCustomer.Name = "xCustomer";
      this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCustomer.SizeF = new System.Drawing.SizeF(258F, 17F);
      this.xCustomer.Text = "xCustomer";
      // 
      // xrLabel2
      // 
      this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 108F);
      this.xrLabel2.Name = "xrLabel2";
      this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 16F);
      this.xrLabel2.Text = "Service Writer:";
      // 
      // xrLabel6
      // 
      this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8F, 91F);
      this.xrLabel6.Name = "xrLabel6";
      this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xrLabel6.Text = "Cellular Phone:";
      // 
      // xrLabel4
      // 
      this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 74F);
      this.xrLabel4.Name = "xrLabel4";
      this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xrLabel4.Text = "Home Phone:";
      // 
      // xrLabel3
      // 
      this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 57F);
      this.xrLabel3.Name = "xrLabel3";
      this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xrLabel3.Text = "Address:";
      // 
      // xrLabel1
      // 
      this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 40F);
      this.xrLabel1.Name = "xrLabel1";
      this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xrLabel1.Text = "Customer:";
      // 
      // xItemDescriptor5Label
      // 
      this.xItemDescriptor5Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 109F);
      this.xItemDescriptor5Label.Name = "xItemDescriptor5Label";
      this.xItemDescriptor5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor5Label.SizeF = new System.Drawing.SizeF(141F, 17F);
      this.xItemDescriptor5Label.StylePriority.UseTextAlignment = false;
      this.xItemDescriptor5Label.Text = "xItemDescriptor5Label";
      this.xItemDescriptor5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xItemDescriptor4Label
      // 
      this.xItemDescriptor4Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 92F);
      this.xItemDescriptor4Label.Name = "xItemDescriptor4Label";
      this.xItemDescriptor4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor4Label.SizeF = new System.Drawing.SizeF(141F, 16F);
      this.xItemDescriptor4Label.StylePriority.UseTextAlignment = false;
      this.xItemDescriptor4Label.Text = "xItemDescriptor4Label";
      this.xItemDescriptor4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xItemDescriptor3Label
      // 
      this.xItemDescriptor3Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 75F);
      this.xItemDescriptor3Label.Name = "xItemDescriptor3Label";
      this.xItemDescriptor3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor3Label.SizeF = new System.Drawing.SizeF(141F, 17F);
      this.xItemDescriptor3Label.StylePriority.UseTextAlignment = false;
      this.xItemDescriptor3Label.Text = "xItemDescriptor3Label";
      this.xItemDescriptor3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xItemDescriptor2Label
      // 
      this.xItemDescriptor2Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 58F);
      this.xItemDescriptor2Label.Name = "xItemDescriptor2Label";
      this.xItemDescriptor2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor2Label.SizeF = new System.Drawing.SizeF(141F, 17F);
      this.xItemDescriptor2Label.StylePriority.UseTextAlignment = false;
      this.xItemDescriptor2Label.Text = "xItemDescriptor2Label";
      this.xItemDescriptor2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xItemDescriptor1Label
      // 
      this.xItemDescriptor1Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 41F);
      this.xItemDescriptor1Label.Name = "xItemDescriptor1Label";
      this.xItemDescriptor1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor1Label.SizeF = new System.Drawing.SizeF(141F, 16F);
      this.xItemDescriptor1Label.StylePriority.UseTextAlignment = false;
      this.xItemDescriptor1Label.Text = "xItemDescriptor1Label";
      this.xItemDescriptor1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xItemDescriptor5
      // 
      this.xItemDescriptor5.LocationFloat = new DevExpress.Utils.PointFloat(558F, 109F);
      this.xItemDescriptor5.Name = "xItemDescriptor5";
      this.xItemDescriptor5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor5.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xItemDescriptor5.Text = "xItemDescriptor5";
      // 
      // xItemDescriptor4
      // 
      this.xItemDescriptor4.LocationFloat = new DevExpress.Utils.PointFloat(558F, 92F);
      this.xItemDescriptor4.Name = "xItemDescriptor4";
      this.xItemDescriptor4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor4.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xItemDescriptor4.Text = "xItemDescriptor4";
      // 
      // xItemDescriptor3
      // 
      this.xItemDescriptor3.LocationFloat = new DevExpress.Utils.PointFloat(558F, 75F);
      this.xItemDescriptor3.Name = "xItemDescriptor3";
      this.xItemDescriptor3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor3.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xItemDescriptor3.Text = "xItemDescriptor3";
      // 
      // xItemDescriptor2
      // 
      this.xItemDescriptor2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 58F);
      this.xItemDescriptor2.Name = "xItemDescriptor2";
      this.xItemDescriptor2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor2.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xItemDescriptor2.Text = "xItemDescriptor2";
      // 
      // xItemDescriptor1
      // 
      this.xItemDescriptor1.LocationFloat = new DevExpress.Utils.PointFloat(558F, 41F);
      this.xItemDescriptor1.Name = "xItemDescriptor1";
      this.xItemDescriptor1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemDescriptor1.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xItemDescriptor1.Text = "xItemDescriptor1";
      // 
      // xExtimateNum_Wkst
      // 
      this.xExtimateNum_Wkst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xExtimateNum_Wkst.LocationFloat = new DevExpress.Utils.PointFloat(558F, 24F);
      this.xExtimateNum_Wkst.Name = "xExtimateNum_Wkst";
      this.xExtimateNum_Wkst.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xExtimateNum_Wkst.SizeF = new System.Drawing.SizeF(183F, 17F);
      this.xExtimateNum_Wkst.StylePriority.UseFont = false;
      this.xExtimateNum_Wkst.StylePriority.UseTextAlignment = false;
      this.xExtimateNum_Wkst.Text = "xExtimateNum_Wkst";
      this.xExtimateNum_Wkst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrPageInfo1
      // 
      this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
      this.xrPageInfo1.Name = "xrPageInfo1";
      this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrPageInfo1.SizeF = new System.Drawing.SizeF(75F, 17F);
      // 
      // xPageLabel1
      // 
      this.xPageLabel1.LocationFloat = new DevExpress.Utils.PointFloat(625F, 0F);
      this.xPageLabel1.Name = "xPageLabel1";
      this.xPageLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xPageLabel1.SizeF = new System.Drawing.SizeF(42F, 17F);
      this.xPageLabel1.StylePriority.UseTextAlignment = false;
      this.xPageLabel1.Text = "Page";
      this.xPageLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xPrintDate
      // 
      this.xPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xPrintDate.Name = "xPrintDate";
      this.xPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xPrintDate.SizeF = new System.Drawing.SizeF(117F, 17F);
      this.xPrintDate.Text = "xPrintDate";
      // 
      // PageHeader
      // 
      this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xPhone,
            this.xCityStateZip,
            this.xAddress1,
            this.xReportTitle});
      this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageHeader.HeightF = 93F;
      this.PageHeader.Name = "PageHeader";
      this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.PageHeader.StylePriority.UseFont = false;
      this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xCompanyName
      // 
      this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
      this.xCompanyName.Name = "xCompanyName";
      this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCompanyName.SizeF = new System.Drawing.SizeF(742F, 17F);
      this.xCompanyName.StylePriority.UseTextAlignment = false;
      this.xCompanyName.Text = "xCompanyName";
      this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xPhone
      // 
      this.xPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76F);
      this.xPhone.Name = "xPhone";
      this.xPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xPhone.SizeF = new System.Drawing.SizeF(742F, 17F);
      this.xPhone.StylePriority.UseTextAlignment = false;
      this.xPhone.Text = "xPhone";
      this.xPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xCityStateZip
      // 
      this.xCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59F);
      this.xCityStateZip.Name = "xCityStateZip";
      this.xCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xCityStateZip.SizeF = new System.Drawing.SizeF(742F, 17F);
      this.xCityStateZip.StylePriority.UseTextAlignment = false;
      this.xCityStateZip.Text = "xCityStateZip";
      this.xCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xAddress1
      // 
      this.xAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
      this.xAddress1.Name = "xAddress1";
      this.xAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xAddress1.SizeF = new System.Drawing.SizeF(742F, 17F);
      this.xAddress1.StylePriority.UseTextAlignment = false;
      this.xAddress1.Text = "xAddress1";
      this.xAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xReportTitle
      // 
      this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xReportTitle.Name = "xReportTitle";
      this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xReportTitle.SizeF = new System.Drawing.SizeF(742F, 25F);
      this.xReportTitle.StylePriority.UseFont = false;
      this.xReportTitle.StylePriority.UseTextAlignment = false;
      this.xReportTitle.Text = "xReportTitle";
      this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // PageFooter
      // 
      this.PageFooter.Font = new System.Drawing.Font("Arial", 9.75F);
      this.PageFooter.HeightF = 30F;
      this.PageFooter.Name = "PageFooter";
      this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.PageFooter.StylePriority.UseFont = false;
      this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // DetailReport
      // 
      this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter1});
      this.DetailReport.Font = new System.Drawing.Font("Arial", 9.75F);
      this.DetailReport.Level = 0;
      this.DetailReport.Name = "DetailReport";
      // 
      // Detail1
      // 
      this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDetailDiscPercAndAmount,
            this.xExtPrice,
            this.xPrice,
            this.xDescription,
            this.xItemNumber,
            this.xQuantity});
      this.Detail1.HeightF = 34F;
      this.Detail1.Name = "Detail1";
      // 
      // xDetailDiscPercAndAmount
      // 
      this.xDetailDiscPercAndAmount.CanShrink = true;
      this.xDetailDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 17F);
      this.xDetailDiscPercAndAmount.Name = "xDetailDiscPercAndAmount";
      this.xDetailDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xDetailDiscPercAndAmount.SizeF = new System.Drawing.SizeF(475F, 17F);
      this.xDetailDiscPercAndAmount.Text = "xDetailDiscPercAndAmount";
      // 
      // xExtPrice
      // 
      this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
      this.xExtPrice.Name = "xExtPrice";
      this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xExtPrice.StylePriority.UseTextAlignment = false;
      this.xExtPrice.Text = "xExtPrice";
      this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xPrice
      // 
      this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(592F, 0F);
      this.xPrice.Name = "xPrice";
      this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xPrice.StylePriority.UseTextAlignment = false;
      this.xPrice.Text = "xPrice";
      this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xDescription
      // 
      this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(225F, 0F);
      this.xDescription.Name = "xDescription";
      this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xDescription.SizeF = new System.Drawing.SizeF(367F, 17F);
      this.xDescription.Text = "xDescription";
      // 
      // xItemNumber
      // 
      this.xItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
      this.xItemNumber.Name = "xItemNumber";
      this.xItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemNumber.SizeF = new System.Drawing.SizeF(132F, 17F);
      this.xItemNumber.Text = "xItemNumber";
      // 
      // xQuantity
      // 
      this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xQuantity.Name = "xQuantity";
      this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xQuantity.SizeF = new System.Drawing.SizeF(83F, 17F);
      this.xQuantity.Text = "xQuantity";
      // 
      // ReportHeader
      // 
      this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xQtyLabel,
            this.xExtPriceLabel,
            this.xPriceLabel,
            this.xDescriptionLabel,
            this.xItemNumberLabel,
            this.xrLabel5});
      this.ReportHeader.HeightF = 42F;
      this.ReportHeader.Name = "ReportHeader";
      // 
      // xQtyLabel
      // 
      this.xQtyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xQtyLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
      this.xQtyLabel.Name = "xQtyLabel";
      this.xQtyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xQtyLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
      this.xQtyLabel.StylePriority.UseFont = false;
      this.xQtyLabel.Text = "Qty";
      // 
      // xExtPriceLabel
      // 
      this.xExtPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xExtPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(667F, 25F);
      this.xExtPriceLabel.Name = "xExtPriceLabel";
      this.xExtPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xExtPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xExtPriceLabel.StylePriority.UseFont = false;
      this.xExtPriceLabel.StylePriority.UseTextAlignment = false;
      this.xExtPriceLabel.Text = "Total";
      this.xExtPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xPriceLabel
      // 
      this.xPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(592F, 25F);
      this.xPriceLabel.Name = "xPriceLabel";
      this.xPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xPriceLabel.StylePriority.UseFont = false;
      this.xPriceLabel.StylePriority.UseTextAlignment = false;
      this.xPriceLabel.Text = "Each";
      this.xPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xDescriptionLabel
      // 
      this.xDescriptionLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(225F, 25F);
      this.xDescriptionLabel.Name = "xDescriptionLabel";
      this.xDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xDescriptionLabel.SizeF = new System.Drawing.SizeF(367F, 17F);
      this.xDescriptionLabel.StylePriority.UseFont = false;
      this.xDescriptionLabel.Text = "Description";
      // 
      // xItemNumberLabel
      // 
      this.xItemNumberLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xItemNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(92F, 25F);
      this.xItemNumberLabel.Name = "xItemNumberLabel";
      this.xItemNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xItemNumberLabel.SizeF = new System.Drawing.SizeF(132F, 17F);
      this.xItemNumberLabel.StylePriority.UseFont = false;
      this.xItemNumberLabel.Text = "Item Number";
      // 
      // xrLabel5
      // 
      this.xrLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xrLabel5.Name = "xrLabel5";
      this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel5.SizeF = new System.Drawing.SizeF(733F, 25F);
      this.xrLabel5.StylePriority.UseFont = false;
      this.xrLabel5.StylePriority.UseTextAlignment = false;
      this.xrLabel5.Text = "Items Quoted";
      this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // ReportFooter1
      // 
      this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
      this.ReportFooter1.HeightF = 8F;
      this.ReportFooter1.Name = "ReportFooter1";
      // 
      // xrLine2
      // 
      this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xrLine2.Name = "xrLine2";
      this.xrLine2.SizeF = new System.Drawing.SizeF(733F, 8F);
      // 
      // DetailReport1
      // 
      this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader1,
            this.ReportFooter2,
            this.GroupHeader1,
            this.GroupFooter1});
      this.DetailReport1.Font = new System.Drawing.Font("Arial", 9.75F);
      this.DetailReport1.Level = 1;
      this.DetailReport1.Name = "DetailReport1";
      // 
      // Detail2
      // 
      this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xServiceComment,
            this.xServiceExtPrice,
            this.xServicePrice,
            this.xServiceDescription,
            this.xHours});
      this.Detail2.HeightF = 34F;
      this.Detail2.Name = "Detail2";
      // 
      // xServiceComment
      // 
      this.xServiceComment.CanShrink = true;
      this.xServiceComment.LocationFloat = new DevExpress.Utils.PointFloat(92F, 17F);
      this.xServiceComment.Multiline = true;
      this.xServiceComment.Name = "xServiceComment";
      this.xServiceComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xServiceComment.SizeF = new System.Drawing.SizeF(500F, 17F);
      this.xServiceComment.Text = "xServiceComment";
      // 
      // xServiceExtPrice
      // 
      this.xServiceExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
      this.xServiceExtPrice.Name = "xServiceExtPrice";
      this.xServiceExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xServiceExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xServiceExtPrice.StylePriority.UseTextAlignment = false;
      this.xServiceExtPrice.Text = "xServiceExtPrice";
      this.xServiceExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xServicePrice
      // 
      this.xServicePrice.LocationFloat = new DevExpress.Utils.PointFloat(592F, 0F);
      this.xServicePrice.Name = "xServicePrice";
      this.xServicePrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xServicePrice.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xServicePrice.StylePriority.UseTextAlignment = false;
      this.xServicePrice.Text = "xServicePrice";
      this.xServicePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xServiceDescription
      // 
      this.xServiceDescription.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
      this.xServiceDescription.Multiline = true;
      this.xServiceDescription.Name = "xServiceDescription";
      this.xServiceDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xServiceDescription.SizeF = new System.Drawing.SizeF(500F, 17F);
      this.xServiceDescription.Text = "xServiceDescription";
      // 
      // xHours
      // 
      this.xHours.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xHours.Name = "xHours";
      this.xHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xHours.SizeF = new System.Drawing.SizeF(83F, 17F);
      this.xHours.Text = "xHours";
      // 
      // ReportHeader1
      // 
      this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrLabel9,
            this.xHoursLabel,
            this.xrLabel8,
            this.xrLabel7});
      this.ReportHeader1.HeightF = 42F;
      this.ReportHeader1.Name = "ReportHeader1";
      // 
      // xrLabel10
      // 
      this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(667F, 25F);
      this.xrLabel10.Name = "xrLabel10";
      this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel10.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xrLabel10.StylePriority.UseFont = false;
      this.xrLabel10.StylePriority.UseTextAlignment = false;
      this.xrLabel10.Text = "Total";
      this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel9
      // 
      this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(592F, 25F);
      this.xrLabel9.Name = "xrLabel9";
      this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel9.SizeF = new System.Drawing.SizeF(75F, 17F);
      this.xrLabel9.StylePriority.UseFont = false;
      this.xrLabel9.StylePriority.UseTextAlignment = false;
      this.xrLabel9.Text = "Each";
      this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xHoursLabel
      // 
      this.xHoursLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xHoursLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
      this.xHoursLabel.Name = "xHoursLabel";
      this.xHoursLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xHoursLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
      this.xHoursLabel.StylePriority.UseFont = false;
      this.xHoursLabel.Text = "Hours";
      // 
      // xrLabel8
      // 
      this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(92F, 25F);
      this.xrLabel8.Name = "xrLabel8";
      this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xrLabel8.StylePriority.UseFont = false;
      this.xrLabel8.Text = "Description";
      // 
      // xrLabel7
      // 
      this.xrLabel7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xrLabel7.Name = "xrLabel7";
      this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel7.SizeF = new System.Drawing.SizeF(733F, 25F);
      this.xrLabel7.StylePriority.UseFont = false;
      this.xrLabel7.StylePriority.UseTextAlignment = false;
      this.xrLabel7.Text = "Services Quoted";
      this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // ReportFooter2
      // 
      this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
      this.ReportFooter2.HeightF = 8F;
      this.ReportFooter2.Name = "ReportFooter2";
      // 
      // xrLine3
      // 
      this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xrLine3.Name = "xrLine3";
      this.xrLine3.SizeF = new System.Drawing.SizeF(733F, 8F);
      // 
      // GroupHeader1
      // 
      this.GroupHeader1.HeightF = 0F;
      this.GroupHeader1.Name = "GroupHeader1";
      // 
      // GroupFooter1
      // 
      this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xWorkDiscPercAndAmount});
      this.GroupFooter1.HeightF = 17F;
      this.GroupFooter1.Name = "GroupFooter1";
      // 
      // xWorkDiscPercAndAmount
      // 
      this.xWorkDiscPercAndAmount.CanShrink = true;
      this.xWorkDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
      this.xWorkDiscPercAndAmount.Name = "xWorkDiscPercAndAmount";
      this.xWorkDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xWorkDiscPercAndAmount.SizeF = new System.Drawing.SizeF(475F, 17F);
      this.xWorkDiscPercAndAmount.Text = "xWorkDiscPercAndAmount";
      // 
      // ReportFooter
      // 
      this.ReportFooter.Font = new System.Drawing.Font("Arial", 9.75F);
      this.ReportFooter.HeightF = 0F;
      this.ReportFooter.Name = "ReportFooter";
      this.ReportFooter.StylePriority.UseFont = false;
      // 
      // xDisclaimer
      // 
      this.xDisclaimer.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
      this.xDisclaimer.Multiline = true;
      this.xDisclaimer.Name = "xDisclaimer";
      this.xDisclaimer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xDisclaimer.SizeF = new System.Drawing.SizeF(275F, 92F);
      this.xDisclaimer.Text = "xDisclaimer";
      // 
      // GroupFooter2
      // 
      this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.xTotalDiscAmount,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xTotal,
            this.xrLine5,
            this.xrLine4,
            this.xTax,
            this.xSubTotal,
            this.xServiceExtPriceSum,
            this.xExtPriceSum,
            this.xDisclaimer});
      this.GroupFooter2.Font = new System.Drawing.Font("Arial", 9.75F);
      this.GroupFooter2.HeightF = 146F;
      this.GroupFooter2.Name = "GroupFooter2";
      this.GroupFooter2.StylePriority.UseFont = false;
      // 
      // xrLabel16
      // 
      this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(517F, 33F);
      this.xrLabel16.Name = "xrLabel16";
      this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel16.SizeF = new System.Drawing.SizeF(117F, 17F);
      this.xrLabel16.Text = "Total Discounts:";
      // 
      // xTotalDiscAmount
      // 
      this.xTotalDiscAmount.LocationFloat = new DevExpress.Utils.PointFloat(642F, 33F);
      this.xTotalDiscAmount.Name = "xTotalDiscAmount";
      this.xTotalDiscAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xTotalDiscAmount.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xTotalDiscAmount.StylePriority.UseTextAlignment = false;
      this.xTotalDiscAmount.Text = "xTotalDiscAmount";
      this.xTotalDiscAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel15
      // 
      this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(517F, 102F);
      this.xrLabel15.Name = "xrLabel15";
      this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel15.SizeF = new System.Drawing.SizeF(117F, 17F);
      this.xrLabel15.Text = "Total";
      // 
      // xrLabel14
      // 
      this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(517F, 76F);
      this.xrLabel14.Name = "xrLabel14";
      this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel14.SizeF = new System.Drawing.SizeF(117F, 17F);
      this.xrLabel14.Text = "Tax";
      // 
      // xrLabel13
      // 
      this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(517F, 59F);
      this.xrLabel13.Name = "xrLabel13";
      this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel13.SizeF = new System.Drawing.SizeF(117F, 16F);
      this.xrLabel13.Text = "SubTotal";
      // 
      // xrLabel12
      // 
      this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(517F, 17F);
      this.xrLabel12.Name = "xrLabel12";
      this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel12.SizeF = new System.Drawing.SizeF(117F, 16F);
      this.xrLabel12.Text = "Total Services";
      // 
      // xrLabel11
      // 
      this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(517F, 0F);
      this.xrLabel11.Name = "xrLabel11";
      this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel11.SizeF = new System.Drawing.SizeF(117F, 17F);
      this.xrLabel11.Text = "Total Items";
      // 
      // xTotal
      // 
      this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(642F, 102F);
      this.xTotal.Name = "xTotal";
      this.xTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xTotal.StylePriority.UseTextAlignment = false;
      this.xTotal.Text = "xTotal";
      this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLine5
      // 
      this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(517F, 93F);
      this.xrLine5.Name = "xrLine5";
      this.xrLine5.SizeF = new System.Drawing.SizeF(225F, 8F);
      // 
      // xrLine4
      // 
      this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(517F, 50F);
      this.xrLine4.Name = "xrLine4";
      this.xrLine4.SizeF = new System.Drawing.SizeF(225F, 8F);
      // 
      // xTax
      // 
      this.xTax.LocationFloat = new DevExpress.Utils.PointFloat(642F, 76F);
      this.xTax.Name = "xTax";
      this.xTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xTax.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xTax.StylePriority.UseTextAlignment = false;
      this.xTax.Text = "xTax";
      this.xTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xSubTotal
      // 
      this.xSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(642F, 59F);
      this.xSubTotal.Name = "xSubTotal";
      this.xSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xSubTotal.SizeF = new System.Drawing.SizeF(100F, 16F);
      this.xSubTotal.StylePriority.UseTextAlignment = false;
      this.xSubTotal.Text = "xSubTotal";
      this.xSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xServiceExtPriceSum
      // 
      this.xServiceExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(642F, 17F);
      this.xServiceExtPriceSum.Name = "xServiceExtPriceSum";
      this.xServiceExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xServiceExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 16F);
      this.xServiceExtPriceSum.StylePriority.UseTextAlignment = false;
      xRSummary1.FormatString = "{0:#.00}";
      xRSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
      this.xServiceExtPriceSum.Summary = xRSummary1;
      this.xServiceExtPriceSum.Text = "xServiceExtPriceSum";
      this.xServiceExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xExtPriceSum
      // 
      this.xExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(642F, 0F);
      this.xExtPriceSum.Name = "xExtPriceSum";
      this.xExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 17F);
      this.xExtPriceSum.StylePriority.UseTextAlignment = false;
      xRSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
      this.xExtPriceSum.Summary = xRSummary2;
      this.xExtPriceSum.Text = "xExtPriceSum";
      this.xExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // topMarginBand1
      // 
      this.topMarginBand1.HeightF = 50F;
      this.topMarginBand1.Name = "topMarginBand1";
      // 
      // bottomMarginBand1
      // 
      this.bottomMarginBand1.HeightF = 50F;
      this.bottomMarginBand1.Name = "bottomMarginBand1";
      // 
      // XtraEstimateReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport,
            this.DetailReport1,
            this.ReportFooter,
            this.GroupFooter2,
            this.topMarginBand1,
            this.bottomMarginBand1});
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.Version = "11.1";
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }


    #endregion


  }

}
