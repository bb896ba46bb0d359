/*
 * Lets the user pick a purchase order print layout and prints one order with it. Print and
 * Print_CurrentLayout take the same steps. They list the .repx layout files in the company's
 * shared Purchasing report folder and fall back to the default vendor PO reprint when the folder
 * has none. Otherwise they offer the list in a chooser form. When a custom layout is picked,
 * BuildCustomDataSource turns each order detail into one cPOReportData row, and PrintCustomPO
 * binds those rows to the layout and shows a preview. The private Get helpers feed single fields
 * and return an empty string when reading the value throws.
 */
namespace WindowsApplication2.Helper_Classes
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;
    using System.ComponentModel;
    using IdeaBlade.Persistence;
    using IdeaBlade.UI;
    using IdeaBlade.UI.WinForms;
    using IdeaBlade.Util;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Model;
    

    public class cPOPrint
    {
        /// <summary>
        /// Set again at the start of each print call.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Header being printed, read by BuildCustomDataSource and the Get helpers; assigned only
        /// on the custom-layout path, just before the rows are built.
        /// </summary>
        POHeader bHeader;
        /// <summary>
        /// File names, without directory, of the layouts found in the Purchasing folder; rebuilt on
        /// every call.
        /// </summary>
        ArrayList mLayoutNames;
        /// <summary>
        /// One cPOReportData per order detail, used as the report's data source.
        /// </summary>
        ArrayList mReportData;
        /// <summary>
        /// Purchasing report folder without a trailing separator, used to test for, create and
        /// search the directory.
        /// </summary>
        private string folderPath;

        /// <summary>
        /// Prints aHeader, setting its Printed flag when the default reprint runs or when the user
        /// continues past the layout chooser; cancelling the chooser leaves the header unchanged.
        /// </summary>
        public void Print(PersistenceManager pPersMgr, Model.POHeader aHeader)
        {
            mPersMgr = pPersMgr;
            mLayoutNames = new ArrayList();

            string progDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Builds the shared-data path from the company name in settings, so each company has
            // its own layout folder.
            progDir = progDir + "\\" + CompanySettings.Default.CompanyName + "\\" + "Reports" + "\\" + "Purchasing";
            folderPath = progDir;
            // progDir keeps a trailing separator so the Replace below strips the whole directory
            // prefix and leaves only the file name.
            progDir += "\\";
            if (!Directory.Exists(folderPath))
            {
                // A missing folder is created so the file search below never fails on a first run;
                // the new folder holds no layouts, so the default reprint follows.
                Directory.CreateDirectory(folderPath);
            }

            string[] files = Directory.GetFiles(folderPath, "*.repx");

            foreach (string file in files)
            {
                // A file found at Purchasing\Custom.repx becomes "Custom.repx", the name shown in
                // the chooser and later joined back into a path.
                string fileName = file.Replace(progDir, "");
                mLayoutNames.Add(fileName);
            }

            // With no layout files the chooser is skipped and the standard vendor PO is printed
            // straight away.
            if (mLayoutNames.Count <= 0)
            {
                cReprint iReprint = new cReprint();
                iReprint.ReprintVendorPo(mPersMgr, aHeader);
                aHeader.Printed = true;
            }
            else
            {
                // ShowForm returns the user's choice: isContinue false means the dialog was
                // abandoned, isDefault picks the standard reprint, and otherwise LayoutName holds
                // one of the listed file names.
                cPOLayout mLayout = xPOLayout.ShowForm(mLayoutNames);
                if (mLayout.isContinue)
                {
                    aHeader.Printed = true;
                    if (mLayout.isDefault)
                    {
                        cReprint iReprint = new cReprint();
                        iReprint.ReprintVendorPo(mPersMgr, aHeader);
                    }
                    else
                    {
                        // The layout path is built from cCustomReport's folder plus "Purchasing"
                        // and the chosen file name, not from folderPath.
                        string reportLayoutFile = cCustomReport.GetFolderPath() + "Purchasing" + "\\" + mLayout.LayoutName;
                        // bHeader and mReportData must be set before BuildCustomDataSource, which
                        // reads the header and appends to the list.
                        bHeader = aHeader;
                        mReportData = new ArrayList();
                        BuildCustomDataSource();
                        PrintCustomPO(reportLayoutFile);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same steps as Print: folder scan, chooser, then the default or the custom
        /// layout.
        /// </summary>
        public void Print_CurrentLayout(PersistenceManager pPersMgr, Model.POHeader aHeader) {
            mPersMgr = pPersMgr;
            mLayoutNames = new ArrayList();

            string progDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            progDir = progDir + "\\" + CompanySettings.Default.CompanyName + "\\" + "Reports" + "\\" + "Purchasing";
            folderPath = progDir;
            progDir += "\\";
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            string[] files = Directory.GetFiles(folderPath, "*.repx");

            foreach (string file in files)
            {
                string fileName = file.Replace(progDir, "");
                mLayoutNames.Add(fileName);
            }

            if (mLayoutNames.Count <= 0)
            {
                cReprint iReprint = new cReprint();
                iReprint.ReprintVendorPo(mPersMgr, aHeader);
                aHeader.Printed = true;
            }
            else
            {
                cPOLayout mLayout = xPOLayout.ShowForm(mLayoutNames);
                if (mLayout.isContinue)
                {
                    aHeader.Printed = true;
                    if (mLayout.isDefault)
                    {
                        cReprint iReprint = new cReprint();
                        iReprint.ReprintVendorPo(mPersMgr, aHeader);
                    }
                    else
                    {
                        string reportLayoutFile = cCustomReport.GetFolderPath() + "Purchasing" + "\\" + mLayout.LayoutName;
                        bHeader = aHeader;
                        mReportData = new ArrayList();
                        BuildCustomDataSource();
                        PrintCustomPO(reportLayoutFile);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one flat row per PODetail to mReportData, repeating the header, store, vendor and
        /// ship-to fields on every row next to that line's item values, so a layout can group on
        /// header fields. An order with no details adds no rows.
        /// </summary>
        private void BuildCustomDataSource()
        {
            // Captured once so every row carries the same timestamp.
            string voDate = DateTime.Now.ToString();
            foreach (Model.PODetail poDetail in bHeader.PODetails)
            {
                cPOReportData mReportHeader = new cPOReportData();
                mReportHeader.CompanyName = CommonUser.CurrentUser.CompanyInfo.CompanyName;
                mReportHeader.PoNum = bHeader.PONum.ToString();
                mReportHeader.SoNum = bHeader.SONum;
                mReportHeader.OrderDate = this.GetOrderDate();
                mReportHeader.CancelDate = this.GetCancelDate();
                mReportHeader.BillingTerms = bHeader.Terms;
                mReportHeader.UserName = this.GetUsername();
                mReportHeader.TimeStamp = voDate;
                mReportHeader.StoreName = bHeader.StoreName;
                mReportHeader.StoreAddress1 = bHeader.Address1;
                mReportHeader.StoreAddress2 = bHeader.Address2;
                mReportHeader.StoreCity = bHeader.City;
                mReportHeader.StoreState = bHeader.State;
                mReportHeader.StoreZip = bHeader.Zip;
                mReportHeader.StoreZip = this.GetStoreCityStateZip();
                mReportHeader.StorePhone = this.GetStorePhone();
                mReportHeader.VendorName = bHeader.VendorName;
                mReportHeader.VendorAddress1 = bHeader.VendorAddress1;
                mReportHeader.VendorAddress2 = bHeader.VendorAddress2;
                mReportHeader.VendorCity = this.GetVendorCity();
                mReportHeader.VendorState = this.GetVendorState();
                mReportHeader.VendorZip = this.GetVendorZip();
                mReportHeader.VendorCityStateZip = bHeader.VendorCityStateZip;
                mReportHeader.VendorPhone = bHeader.VendorPhone;

                // Any exception while reading the detail's inventory vendor number leaves
                // VendorItemNumber unset and the row is still added.
                try
                {
                    mReportHeader.VendorItemNumber = poDetail.Inventory.DefaultVendorItemNum;
                }
                catch
                {
                }

                // Ship-to fields repeat the store address taken from the header.
                mReportHeader.ShipName = bHeader.StoreName;
                mReportHeader.ShipAddress1 = bHeader.Address1;
                mReportHeader.ShipAddress2 = bHeader.Address2;
                mReportHeader.ShipCity = bHeader.City;
                mReportHeader.ShipState = bHeader.State;
                mReportHeader.ShipZip = bHeader.Zip;
                mReportHeader.ShipCityStateZip = this.GetStoreCityStateZip();

                mReportHeader.ItemNumber = poDetail.ItemNumber;
                mReportHeader.Description = poDetail.Description;
                mReportHeader.Description2 = this.GetDescription2(poDetail);
                mReportHeader.Quantity = cConvert.ToString(poDetail.Quantity);
                mReportHeader.QtyReceived = cConvert.ToString(poDetail.QtyFullfiled);
                mReportHeader.QtyDue = cConvert.ToString(poDetail.QtyDue);
                mReportHeader.Cost = cConvert.ToString(poDetail.Cost);
                mReportHeader.ExtCost = cConvert.ToString(poDetail.ExtCost);
                mReportHeader.Price = this.GetPrice(poDetail);
                mReportHeader.ExtPrice = this.GetExtPrice(poDetail);
                // Order-level totals are copied onto every row.
                mReportHeader.OrderSubTotal = cConvert.ToString(bHeader.ItemCost);
                mReportHeader.OrderFreight = cConvert.ToString(bHeader.Freight);
                mReportHeader.OrderTotalCost = cConvert.ToString(bHeader.Total);
                mReportData.Add(mReportHeader);
            }
        }

        /// <summary>
        /// Short date of the order date; empty when reading it throws, for example when
        /// OrderDateTime has no value.
        /// </summary>
        private string GetOrderDate()
        {
            string orderDate = "";

            try
            {
                orderDate = bHeader.OrderDateTime.Value.ToShortDateString();
            }
            catch
            {
            }

            return orderDate;
        }

        private string GetCancelDate()
        {
            string cancelDate = "";

            try
            {
                cancelDate = bHeader.CancelDate.Value.ToShortDateString();
            }
            catch
            {
            }

            return cancelDate;
        }

        private string GetUsername()
        {
            string username = "";
            try
            {
                username = bHeader.Employee.UserName;
            }
            catch
            {
            }

            return username;
        }

        /// <summary>
        /// Gives "City, State Zip" with city and state trimmed; if the header values throw during
        /// trimming the result stays empty.
        /// </summary>
        private string GetStoreCityStateZip()
        {
            string cityStateZip = "";
            try
            {
                cityStateZip = bHeader.City.Trim() + ", " + bHeader.State.Trim() + " " + bHeader.Zip;
            }
            catch
            {
            }

            return cityStateZip;
        }

        /// <summary>
        /// Phone of the location's inventory group; empty when any step of that chain throws.
        /// </summary>
        private string GetStorePhone()
        {
            string storePhone = "";
            try
            {
                storePhone = bHeader.CompanyLocation.InvGroup.Phone;
            }
            catch
            {
            }

            return storePhone;
        }

        private string GetVendorCity()
        {
            string vendorCity = "";

            try
            {
                vendorCity = bHeader.Vendor.City;
            }
            catch
            {
            }

            return vendorCity;
        }

        private string GetVendorState()
        {
            string vendorState = "";
            try
            {
                vendorState = bHeader.Vendor.State;
            }
            catch
            {
            }

            return vendorState;
        }

        private string GetVendorZip()
        {
            string vendorZip = "";
            try
            {
                vendorZip = bHeader.Vendor.Zip;
            }
            catch
            {
            }

            return vendorZip;
        }

        /// <summary>
        /// Inventory's second description for the line, or empty if reading it throws.
        /// </summary>
        private string GetDescription2(Model.PODetail pDetail)
        {
            string description2 = "";
            try
            {
                description2 = pDetail.Inventory.Description2;
            }
            catch
            {
            }

            return description2;
        }

        /// <summary>
        /// The inventory item's list price, not the PO cost; empty if reading it throws.
        /// </summary>
        private string GetPrice(Model.PODetail pDetail)
        {
            string price = "";
            try
            {
                price = cConvert.ToString(pDetail.Inventory.Price);
            }
            catch
            {
            }

            return price;
        }

        /// <summary>
        /// Inventory price times ordered quantity, for example 2.50 × 4 gives "10.00"; empty if
        /// either value can't be read or converted.
        /// </summary>
        private string GetExtPrice(Model.PODetail pDetail)
        {
            string extPrice = "";
            try
            {
                decimal price = cConvert.ToDecimal(pDetail.Inventory.Price);
                decimal quantity = cConvert.ToDecimal(pDetail.Quantity);
                extPrice = (price * quantity).ToString();
            }
            catch
            {
            }

            return extPrice;
        }

        /// <summary>
        /// Spreads the header freight evenly over the detail lines: 30 freight over 3 lines gives
        /// "10"; an order with no lines gives "0".
        /// </summary>
        private string GetFreight()
        {
            string freight = "";
            try
            {
                decimal PayTotal = cConvert.ToDecimal(bHeader.Freight);

                if (bHeader.PODetails.Count > 0)
                {
                    freight = (PayTotal / bHeader.PODetails.Count).ToString();
                }
                else
                    freight = 0.ToString();
            }
            catch
            {
            }

            return freight;
        }

        /// <summary>
        /// Detail extended cost plus an even share of the header freight: ExtCost 100 and freight
        /// 30 over 3 lines gives "110"; with no lines the extended cost alone is returned.
        /// </summary>
        private string GetTotalWFreight(Model.PODetail pDetail)
        {
            string totalWFreight = "";
            try
            {
                decimal extCost = cConvert.ToDecimal(pDetail.ExtCost);
                decimal freightCost = cConvert.ToDecimal(bHeader.Freight);

                if (bHeader.PODetails.Count > 0)
                {
                    decimal freight = freightCost / bHeader.PODetails.Count;
                    totalWFreight = (extCost + freight).ToString();
                }
                else
                    totalWFreight = extCost.ToString();
            }
            catch
            {
            }

            return totalWFreight;
        }

        /// <summary>
        /// With no rows nothing is shown, even though the header is already marked Printed.
        /// </summary>
        private void PrintCustomPO(string pathReport)
        {
            if (mReportData.Count > 0)
            {
                // Loads the saved layout from the chosen .repx file before the rows are bound to
                // it.
                DevExpress.XtraReports.UI.XtraReport iReport = DevExpress.XtraReports.UI.XtraReport.FromFile(pathReport, true);
                iReport.DataSource = mReportData;
                // ShowPreviewDialog is modal, so Dispose runs only after the user closes the
                // preview.
                iReport.ShowPreviewDialog();
                iReport.Dispose();
            }
        }
    }
}
