/*
 * Fills a DevExpress report layout for either a purchase order or a receiving document. Each of
 * the three ConfigureDataBindings overloads takes data from a different source: a positional
 * ArrayList plus detail list, a POHeader, or a ReceivingHeader. Each one first sets the report
 * DataSource to the detail rows. It then writes fixed text into the header and footer labels and
 * stamps the current time. Last, it binds the detail-band labels to row properties, and those
 * bindings read this.DataSource, so the DataSource must already be set.
 */
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Collections;

namespace WindowsApplication2
{
    public partial class XtraPurchaseOrder : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraPurchaseOrder()
        {
            // Creates the bands and labels, so it must run before any ConfigureDataBindings call.
            // Otherwise the label fields are still null.
            InitializeComponent();
        }

        /// <summary>
        /// HeaderData is read by position: indices 0–10 and 13–32, with 11 and 12 never read. A
        /// non-null element that is not a string makes the explicit (string) casts throw
        /// InvalidCastException.
        /// </summary>
        public void ConfigureDataBindings(ArrayList HeaderData, EntityList<PODetail> mPODetails)
        {
            //Set Report Data Source
            base.DataSource = mPODetails;

            //Set Alphanumeric Binding values
            xReportTitle.Text = (String)HeaderData[0];
            xCompanyName.Text = (String)HeaderData[1];

            xStoreNum.Text = (string)HeaderData[2];
            xAddress1.Text = (string)HeaderData[3];
            xAddress2.Text = (string)HeaderData[4];
            // Only the first element of each address concatenation is cast, so the others can be
            // any object and are written with ToString. For example, "Austin", "TX" and 78701
            // produce "Austin, TX 78701".
            xCityStateZip.Text = HeaderData[5] + ", " + HeaderData[6] + " " + HeaderData[7];

            xPONum.Text = (string)HeaderData[8];
            xOrderDate.Text = (string)HeaderData[9];
            xUserName.Text = (string)HeaderData[10];

            xVendorName.Text = (string)HeaderData[13];
            xBillingTerms.Text = (string)HeaderData[14];
            xVAddress1.Text = (string)HeaderData[15];
            xVAddress2.Text = (string)HeaderData[16];
            xVCityStateZip.Text = (string)HeaderData[17] + ", " + HeaderData[18] + " " + HeaderData[19];
            xCancelDate.Text = (string)HeaderData[20];

            // The ship-to name uses index 2, the same element as xStoreNum, so both labels always
            // match.
            xSName.Text = (string)HeaderData[2];
            xSAddress1.Text = (string)HeaderData[21];
            xSAddress2.Text = (string)HeaderData[22];
            xSCityStateZip.Text = (string)HeaderData[23] + ", " + HeaderData[24] + " " + HeaderData[25];

            xSubTotal.Text = (string)HeaderData[26];
            xFreight.Text = (string)HeaderData[27];
            xTotal.Text = (string)HeaderData[28];

            xVPhone.Text = (string)HeaderData[29];
            xPhone.Text = (string)HeaderData[30];

            xSOFromText.Text = (string)HeaderData[31];
            xSONum.Text = (string)HeaderData[32];

            //Set Report Header Fields
            xTimeStamp.Text = DateTime.Now.ToString();

            //Set Detail Band Fields to DataSource (ie. List (of Entities))
            xItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xCost.DataBindings.Add("Text", this.DataSource, "Cost");
            xQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost");
            // For purchase orders the Received column shows the fulfilled quantity. The receiving
            // overload binds its own Quantity here instead.
            xQtyReceived.DataBindings.Add("Text", this.DataSource, "QtyFullfiled");
        }

        public void ConfigureDataBindings(POHeader pHeader)
        {
            // The detail rows come from the header's PODetails collection, so the lines printed
            // are whatever that collection holds when the report renders.
            base.DataSource = pHeader.PODetails;

            xReportTitle.Text = "Purchase Order";
            xCompanyName.Text = CommonUser.CurrentUser.CompanyInfo.CompanyName;

            xStoreNum.Text = cConvert.ToString(pHeader.StoreName);
            xAddress1.Text = cConvert.ToString(pHeader.Address1);
            xAddress2.Text = cConvert.ToString(pHeader.Address2);
            // City and State are trimmed but Zip is not. " Austin " and "TX " become "Austin, TX
            // 78701". A null City or State throws NullReferenceException.
            xCityStateZip.Text = (pHeader.City.Trim() + ", " + pHeader.State.Trim() + " " + pHeader.Zip);

            xPONum.Text = pHeader.PONum.ToString();
            // Dates go through cConvert instead of calling ToShortDateString directly on the
            // value.
            xOrderDate.Text = cConvert.ToShortDateString(pHeader.OrderDateTime);
            xUserName.Text = pHeader.Employee.UserName;

            xVendorName.Text = pHeader.VendorName;
            xBillingTerms.Text = cConvert.ToString(pHeader.VendorBillingTerms);
            xVAddress1.Text = cConvert.ToString(pHeader.VendorAddress1);
            xVAddress2.Text = cConvert.ToString(pHeader.VendorAddress2);
            xVCityStateZip.Text = cConvert.ToString(pHeader.VendorCityStateZip);
            xCancelDate.Text = cConvert.ToShortDateString(pHeader.CancelDate);

            xSName.Text = (pHeader.StoreName);
            xSAddress1.Text = cConvert.ToString(pHeader.Address1);
            xSAddress2.Text = cConvert.ToString(pHeader.Address2);
            xSCityStateZip.Text = (pHeader.City.Trim() + ", " + pHeader.State.Trim() + " " + pHeader.Zip);

            xSubTotal.Text = cConvert.ToString(pHeader.ItemCost);
            xFreight.Text = cConvert.ToString(pHeader.Freight);
            xTotal.Text = cConvert.ToString(pHeader.Total);

            xVPhone.Text = cConvert.ToString(pHeader.VendorPhone);
            // The phone comes from the related CompanyLocation, so that navigation must resolve.
            xPhone.Text = cConvert.ToString(pHeader.CompanyLocation.Phone);

            xSOFromText.Text = pHeader.SOFromText;
            xSONum.Text = pHeader.SONum;

            //Set Report Header Fields
            xTimeStamp.Text = DateTime.Now.ToString();

            //Set Detail Band Fields to DataSource (ie. List (of Entities))
            xItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xCost.DataBindings.Add("Text", this.DataSource, "Cost");
            xQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost");
            xQtyReceived.DataBindings.Add("Text", this.DataSource, "QtyFullfiled");
        }

        /// <summary>
        /// Reuses the purchase-order layout for a receiving record. Labels with no receiving
        /// counterpart are set to "" so the designer's placeholder text, such as "xCancelDate",
        /// does not print.
        /// </summary>
        public void ConfigureDataBindings(ReceivingHeader pHeader)
        {
            base.DataSource = pHeader.ReceivingDetails;

            xReportTitle.Text = "Receiving Document";
            xCompanyName.Text = CommonUser.CurrentUser.CompanyInfo.CompanyName;

            xStoreNum.Text = pHeader.StoreName;
            xAddress1.Text = pHeader.Address1;
            xAddress2.Text = pHeader.Address2;
            xCityStateZip.Text = (pHeader.City.Trim() + ", " + pHeader.State.Trim() + " " + pHeader.Zip);

            // The receiving number is shown in the label positioned as the PO number.
            xPONum.Text = pHeader.ReceivingNum.ToString();
            // Value on the nullable ReceiveDateTime throws InvalidOperationException when no
            // receive time is set.
            xOrderDate.Text = pHeader.ReceiveDateTime.Value.ToShortDateString();
            xUserName.Text = pHeader.Employee.UserName;

            xVendorName.Text = cConvert.ToString(pHeader.Vendor.Company);
            xBillingTerms.Text = cConvert.ToString(pHeader.Vendor.BillingTerms);
            xVAddress1.Text = cConvert.ToString(pHeader.Vendor.Address1);
            xVAddress2.Text = cConvert.ToString(pHeader.Vendor.Address2);
            xVCityStateZip.Text = cConvert.ToString(pHeader.Vendor.CityStateZip);
            xCancelDate.Text = "";

            xSName.Text = "";
            xSAddress1.Text = "";
            xSAddress2.Text = "";
            xSCityStateZip.Text = "";

            xSubTotal.Text = cConvert.ToString(pHeader.TotalCost);
            xFreight.Text = cConvert.ToString(pHeader.TotalFreight);
            xTotal.Text = "";

            xVPhone.Text = cConvert.ToString(pHeader.Vendor.Phone);
            xPhone.Text = "";

            // Any exception while reading the linked POHeader or its properties is caught, and
            // both sales-order labels are left blank.
            try
            {
                xSOFromText.Text = pHeader.POHeader.SOFromText;
                xSONum.Text = pHeader.POHeader.SONum;
            }
            catch 
            {
                xSOFromText.Text = "";
                xSONum.Text = "";
            }

            //Set Report Header Fields
            xTimeStamp.Text = DateTime.Now.ToString();

            //Set Detail Band Fields to DataSource (ie. List (of Entities))
            xItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xCost.DataBindings.Add("Text", this.DataSource, "Cost");
            // The ordered-quantity column is blanked and not bound, because a receiving detail
            // only supplies the quantity received.
            xQty.Text = "";
            xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost");
            // The row's Quantity fills the Received column, which the purchase-order overloads
            // fill from QtyFullfiled.
            xQtyReceived.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
    }
}
