/*
 * Turns stored receipt, receiving and purchase order entities into report objects, then either
 * opens a preview or sends the report to a named printer. Receipt reprints first pass the header
 * through BuildReceiptHeader, which flattens it and its related company, staff and customer
 * records into the all-string cReceiptHeaderInfo. The report is then bound to the detail lines,
 * that header info and the tender rows fetched through the persistence manager. Purchase order and
 * receiving reprints hand the header entity straight to the report's ConfigureDataBindings. No
 * state is kept between calls, and every call builds a new report object.
 */
using System;

using Model;
using IdeaBlade.Persistence;

using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Reprint entry points. Every method except ReprintVendorPOLayout_AutoPrint catches all exceptions
    /// itself, so a failure leaves the caller with no error and nothing on screen.
    /// </summary>
    public class cReprint
    {
        /// <summary>
        /// Copies the header's detail lines into an EntityList and builds the header info. Tenders
        /// are loaded and the non-modal preview opened only when the receipt has at least one
        /// detail line, so a receipt with no details shows nothing at all.
        /// </summary>
        public void ReprintReceipt(PersistenceManager mPersMgr, ReceiptHeader aHeader)
        {
            try
            {
                EntityList<ReceiptDetail> aDetails = new EntityList<ReceiptDetail>(aHeader.ReceiptDetails);
                // The header info is built before the detail count is checked, so a header whose
                // CompanyLocation or InvGroup is missing throws here even when the receipt has no
                // lines.
                cReceiptHeaderInfo aHeaderInfo = BuildReceiptHeader(aHeader);

                XtraReceipt1 aReceipt = new XtraReceipt1();

                if (aDetails.Count > 0)
                {
                    EntityList<ReceiptTender> aTender = new EntityList<ReceiptTender>();
                    // Tenders are looked up by location id and receipt number through
                    // cPersistenceHelper rather than through a navigation property on the header,
                    // and ReplaceRange fills the new empty list.
                    aTender.ReplaceRange(cPersistenceHelper.GetReceiptTender(mPersMgr, aHeader.LocationId, aHeader.ReceiptNum));
                    aReceipt.SetDataSourceAndBindings(aDetails, aHeaderInfo, aTender, "");
                    aReceipt.ShowPreview();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same steps as ReprintReceipt and likewise ends in ShowPreview, with no printer
        /// call.
        /// </summary>
        public void ReprintReceiptAutoPrint(PersistenceManager mPersMgr, ReceiptHeader aHeader)
        {
            try
            {
                EntityList<ReceiptDetail> aDetails = new EntityList<ReceiptDetail>(aHeader.ReceiptDetails);
                cReceiptHeaderInfo aHeaderInfo = BuildReceiptHeader(aHeader);

                XtraReceipt1 aReceipt = new XtraReceipt1();

                if (aDetails.Count > 0)
                {
                    EntityList<ReceiptTender> aTender = new EntityList<ReceiptTender>();
                    
                    aTender.ReplaceRange(cPersistenceHelper.GetReceiptTender(mPersMgr, aHeader.LocationId, aHeader.ReceiptNum));
                    aReceipt.SetDataSourceAndBindings(aDetails, aHeaderInfo, aTender, "");
                    aReceipt.ShowPreview();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a ReceivingHeader through the same landscape purchase order report class that
        /// ReprintVendorPOLayout2 uses, bound with ConfigureDataBindings.
        /// </summary>
        public void ReprintVendorReceiving(PersistenceManager mPersMgr, ReceivingHeader aHeader)
        {
            try
            {
                XtraPurchaseOrderLandscape anRpt = new XtraPurchaseOrderLandscape();
                anRpt.ConfigureDataBindings(aHeader);
                // The document is renamed before the preview opens so the preview and any print
                // job started from it carry this name.
                anRpt.PrintingSystem.Document.Name = "Receiving Document";
                anRpt.ShowPreview();
            }
            catch (Exception anEx)
            {
                string msg = anEx.Message;
            }
        }

        /// <summary>
        /// Public purchase order reprint; it always uses the landscape layout.
        /// </summary>
        public void ReprintVendorPo(PersistenceManager pPersMgr, POHeader aHeader)
        {
            ReprintVendorPOLayout2(pPersMgr, aHeader);
        }

        /// <summary>
        /// Portrait layout through XtraPurchaseOrder, opened as a non-modal preview.
        /// </summary>
        private void ReprintVendorPOLayout1(PersistenceManager pPersMgr, POHeader aHeader)
        {
            try
            {
                XtraPurchaseOrder anRpt = new XtraPurchaseOrder();
                anRpt.ConfigureDataBindings(aHeader);
                anRpt.ShowPreview();
            }
            catch (Exception anEx)
            {
                string msg = anEx.Message;
            }
        }

        /// <summary>
        /// Landscape layout. The PrintPreviewPause company setting decides whether the caller waits
        /// for the preview to close.
        /// </summary>
        private void ReprintVendorPOLayout2(PersistenceManager pPersMgr, POHeader aHeader)
        {
            try
            {
                XtraPurchaseOrderLandscape anRpt = new XtraPurchaseOrderLandscape();
                anRpt.ConfigureDataBindings(aHeader);
                // ShowPreviewDialog blocks until the user closes the preview, while ShowPreview
                // returns at once and leaves the window open.
                if (CompanySettings.Default.PrintPreviewPause)
                    anRpt.ShowPreviewDialog();
                else
                    anRpt.ShowPreview();
            }
            catch (Exception anEx)
            {
                string msg = anEx.Message;
            }
        }

        /// <summary>
        /// Sends the landscape purchase order straight to printerName with no preview. Unlike the
        /// other entry points, it passes failures on to the caller.
        /// </summary>
        public void ReprintVendorPOLayout_AutoPrint(PersistenceManager pPersMgr, POHeader aHeader, string printerName)
        {
            try
            {
                XtraPurchaseOrderLandscape anRpt = new XtraPurchaseOrderLandscape();
                anRpt.ConfigureDataBindings(aHeader);
                anRpt.Print(printerName);
            }
            catch (Exception anEx)
            {
                string msg = anEx.Message;
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        
        /// <summary>
        /// Copies header values into strings through ToString, so amounts and the date follow the
        /// current culture's formatting. The CompanyLocation.InvGroup chain must be non-null or
        /// this throws, and the exception surfaces inside the caller's try block.
        /// </summary>
        private cReceiptHeaderInfo BuildReceiptHeader(ReceiptHeader aHeader)
        {
            cReceiptHeaderInfo aReceiptInfo = new cReceiptHeaderInfo();

            // The company name comes from the logged-in user's company, while the address and
            // phone come from the receipt location's inventory group.
            aReceiptInfo.CompanyName = CommonUser.CurrentUser.CompanyInfo.CompanyName;
            aReceiptInfo.Address1 = aHeader.CompanyLocation.InvGroup.Address1;
            aReceiptInfo.CityStateZip = aHeader.CompanyLocation.InvGroup.CityStateZip;
            aReceiptInfo.Phone = aHeader.CompanyLocation.InvGroup.Phone;
            // StoreName receives the location's StoreNum value.
            aReceiptInfo.StoreName = aHeader.CompanyLocation.StoreNum;
            aReceiptInfo.ReceiptNum = aHeader.ReceiptNum.ToString();
            aReceiptInfo.OrderDate = aHeader.ReceiptDateTime.ToString();
            aReceiptInfo.SubTotal = aHeader.SubTotal.ToString();
            aReceiptInfo.Tax = aHeader.Tax.ToString();
            aReceiptInfo.Total = aHeader.Total.ToString();
            aReceiptInfo.TenderAmountLabel = aHeader.TenderAmount.ToString();
            aReceiptInfo.ChangeDue = aHeader.ChangeDue.ToString();
            
            // ReceiptType picks the title. For example, 3 gives "Voided Receipt", while 0 or any
            // value outside 1 to 6 gives "Customer Receipt".
            if(aHeader.ReceiptType == 1)
                aReceiptInfo.TitleLabel= "Return Receipt";
            else if (aHeader.ReceiptType == 2)
                aReceiptInfo.TitleLabel = "Canceled Receipt";
            else if (aHeader.ReceiptType == 3)
                aReceiptInfo.TitleLabel = "Voided Receipt";
            else if (aHeader.ReceiptType == 4)
                aReceiptInfo.TitleLabel = "Defective Receipt";
            else if (aHeader.ReceiptType == 5)
                aReceiptInfo.TitleLabel = "Held Receipt";
            else if (aHeader.ReceiptType == 6)
                aReceiptInfo.TitleLabel = "Lost Sale Receipt";
            else
                aReceiptInfo.TitleLabel = "Customer Receipt";

            aReceiptInfo.Cashier = aHeader.CashierUserName;


            


            // Only the first staff entry is used. With no staff rows, SalesPerson keeps the empty
            // string set by the constructor.
            if (aHeader.ReceiptStaffs.Count > 0)
            {
                aReceiptInfo.SalesPerson = aHeader.ReceiptStaffs[0].Employee.UserName;
            }

            string custExtId = "";

            // Customer name and external id are filled only when a customer code is present.
            // Otherwise both stay empty strings, and the Customer navigation is never touched.
            if(aHeader.CustomerCode != null)
            {
                string custName = aHeader.Customer.FirstName + " " + aHeader.Customer.LastName;
                aReceiptInfo.Customer = custName;
                custExtId = aHeader.Customer.ExtId;
                aReceiptInfo.CustExtId = custExtId;
            }

            // The estimate number is copied only when the receipt is linked to an estimate header.
            if (aHeader.EstimateHeaderId != null)
            {
                aReceiptInfo.EstimateNum_Wkst = aHeader.EstimateNum_Wkst;
            }

            aReceiptInfo.ItemCount = aHeader.TotalItemCount.ToString();
            // Notes are copied as they are, so a null note on the header stays null here.
            aReceiptInfo.Notes1 = aHeader.Notes1;
            aReceiptInfo.Notes2 = aHeader.Notes2;
            aReceiptInfo.Notes3 = aHeader.Notes3;
            aReceiptInfo.Notes4 = aHeader.Notes4;
            aReceiptInfo.NotesLong = aHeader.NotesLong;

            return aReceiptInfo;
        }


        
    }

    /// <summary>
    /// All-string data holder bound to the receipt report as its header. Its properties are plain
    /// get/set wrappers over the private fields.
    /// </summary>
    public class cReceiptHeaderInfo
    {
        private string companyname;
        private string address1;
        private string citystatezip;
        private string phone;
        private string storename;
        private string receiptnum;
        private string wkstname;
        private string orderdate;
        private string subtotal;
        private string tax;
        private string total;
        private string tenderamountlabel;
        private string changedue;
        private string titlelabel;
        private string cashier;
        private string customer;
        private string totaldiscounts;
        private string estimatenum_wkst;
        private string custextid;
        private string notes1;
        private string notes2;
        private string notes3;
        private string notes4;
        private string noteslong;
        private string salesperson;
        private string itemcount;

        /// <summary>
        /// Most fields start as empty strings so unset values print as blanks. storename, wkstname,
        /// the four numbered notes and noteslong are not set here and start as null.
        /// </summary>
        public cReceiptHeaderInfo()
        {
            companyname = "";
            address1 = "";
            citystatezip = "";
            phone = "";
            receiptnum = "";
            orderdate = "";
            subtotal = "";
            tax = "";
            total = "";
            tenderamountlabel = "";
            changedue = "";
            titlelabel = "";
            cashier = "";
            customer = "";
            totaldiscounts = "";
            estimatenum_wkst = "";
            custextid = "";
            salesperson = "";
            itemcount = "";
        }

        #region Properties

        public string CompanyName
        {
            get
            {
                return companyname;
            }
            set
            {
                companyname = value;
            }
        }

        public string Address1
        {
            get
            {
                return address1;
            }
            set
            {
                address1 = value;
            }
        }

        public string CityStateZip
        {
            get
            {
                return citystatezip;
            }
            set
            {
                citystatezip = value;
            }
        }

        public string Phone
        {
            get
            {
                return phone;
            }
            set
            {
                phone = value;
            }
        }

        public string StoreName
        {
            get
            {
                return storename;
            }
            set
            {
                storename = value;
            }
        }

        public string WkstName
        {
            get
            {
                return wkstname;
            }
            set
            {
                wkstname = value;
            }
        }

        public string ReceiptNum
        {
            get
            {
                return receiptnum;
            }
            set
            {
                receiptnum = value;
            }
        }

        public string OrderDate
        {
            get
            {
                return orderdate;
            }
            set
            {
                orderdate = value;
            }
        }

        public string SubTotal
        {
            get
            {
                return subtotal;
            }
            set
            {
                subtotal = value;
            }
        }

        public string Tax
        {
            get
            {
                return tax;
            }
            set
            {
                tax = value;
            }
        }

        public string Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }

        public string TenderAmountLabel
        {
            get
            {
                return tenderamountlabel;
            }
            set
            {
                tenderamountlabel = value;
            }
        }

        public string ChangeDue
        {
            get
            {
                return changedue;
            }
            set
            {
                changedue = value;
            }
        }

        public string TitleLabel
        {
            get
            {
                return titlelabel;
            }
            set
            {
                titlelabel = value;
            }
        }

        public string Cashier
        {
            get
            {
                return cashier;
            }
            set
            {
                cashier = value;
            }
        }

        public string Customer
        {
            get
            {
                return customer;
            }
            set
            {
                customer = value;
            }
        }

        public string TotalDiscounts
        {
            get
            {
                return totaldiscounts;
            }
            set
            {
                totaldiscounts = value;
            }
        }

        public string EstimateNum_Wkst
        {
            get
            {
                return estimatenum_wkst;
            }
            set
            {
                estimatenum_wkst = value;
            }
        }

        public string CustExtId
        {
            get
            {
                return custextid;
            }
            set
            {
                custextid = value;
            }
        }

        public string SalesPerson
        {
            get
            {
                return salesperson;
            }
            set
            {
                salesperson = value;
            }
        }

        public string ItemCount
        {
            get
            {
                return itemcount;
            }
            set
            {
                itemcount = value;
            }
        }

        public string Notes1
        {
            get
            {
                return notes1;
            }
            set
            {
                notes1 = value;
            }
        }

        public string Notes2
        {
            get
            {
                return notes2;
            }
            set
            {
                notes2 = value;
            }
        }

        public string Notes3
        {
            get
            {
                return notes3;
            }
            set
            {
                notes3 = value;
            }
        }

        public string Notes4
        {
            get
            {
                return notes4;
            }
            set
            {
                notes4 = value;
            }
        }

        public string NotesLong
        {
            get
            {
                return noteslong;
            }
            set
            {
                noteslong = value;
            }
        }

        #endregion

    }
}
