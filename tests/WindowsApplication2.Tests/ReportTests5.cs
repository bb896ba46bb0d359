/*
 * Checks the customer, payables, receivables and retail-metric report buttons against the text
 * they show. Each test starts its own store with ReportTests2.Start. AddCustomer adds a referral
 * type, a customer and an on-account receipt with its tender, and saves them. The tests then press
 * a button and compare a line found with ReportTests2.PlainLine. Some tests change shared filter
 * or company settings before pressing.
 */
using System.Collections;
using WindowsApplication2.User_Controls;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The report list's customer, payables, receivables and retail-metric buttons: each runs from
    /// its button on rows of its own kind (customer, referral, on-account receipt, supplier payment).
    /// </summary>
    public class ReportTests5
    {
        #region Data made for each test

        /// <summary>
        /// A referral type and a customer referred by it, who bought on account today at the test
        /// store: receipt 2 of 20.00 + 1.00 tax, 2 items, at station W1, paid with an "OnAccount" tender of 21.00.
        /// </summary>
        private static Customer AddCustomer(PersistenceManager pPersMgr, ReportTests2.Store pStore)
        {
            // The referral type's name, "Ref" plus the tag, keeps it apart from other tests'
            // types.
            ReferalType tType = pPersMgr.CreateEntity<ReferalType>();
            tType.Id = ReportTests2.Store.Temp();
            tType.CompanyCode = TestDatabase.CompanyCode;
            tType.ReferalName = "Ref " + pStore.Tag;
            tType.AddToManager();
            // Saved first: the receipt's ReferalTypeId has no relation that would carry the saved id.
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);

            // The customer's totals below are set to the receipt's 21.00 and 2 items, so the
            // history reports agree with the receipt.
            Customer tCustomer = Customer.Create(pPersMgr, TestDatabase.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            tCustomer.CustomerId = "C" + pStore.Tag;
            tCustomer.FirstName = "Ann";
            tCustomer.LastName = "Cust" + pStore.Tag;
            tCustomer.FullName = "Ann Cust" + pStore.Tag;
            tCustomer.ReferalTypeId = tType.Id;
            tCustomer.ReferalName = tType.ReferalName;
            tCustomer.TotalSales = 21m;
            tCustomer.TotalItemsSold = 2m;
            tCustomer.OnAccountBalance = 21m;
            tCustomer.OnAccountLimit = 100m;

            // Receipt 2 is used so this receipt does not clash with the store's existing receipt
            // 1.
            ReceiptHeader tHeader = pPersMgr.CreateEntity<ReceiptHeader>();
            tHeader.Id = ReportTests2.Store.Temp();
            tHeader.CompanyCode = TestDatabase.CompanyCode;
            tHeader.LocationId = pStore.Location.LocationId;
            tHeader.StoreName = pStore.Location.StoreName;
            // Station W1 and receipt 2 appear together as "W1-2" in the receivables line.
            tHeader.StationName = "W1";
            tHeader.ReceiptNum = 2;
            tHeader.ReceiptNumFull = pStore.Tag + "-2";
            tHeader.ReceiptType = 0;
            tHeader.ReceiptDateTime = DateTime.Now;
            tHeader.CreateDate = DateTime.Now;
            tHeader.CustomerCode = tCustomer.CustomerCode;
            tHeader.ReferalTypeId = tType.Id;
            tHeader.ReferalName = tType.ReferalName;
            tHeader.SubTotal = 20m;
            tHeader.SubTotalAdj = 20m;
            tHeader.Tax = 1m;
            tHeader.Total = 21m;
            tHeader.TotalItemCount = 2;
            tHeader.AddToManager();

            // This on-account tender of 21.00 is the charge the receivables report lists.
            ReceiptTender tTender = pPersMgr.CreateEntity<ReceiptTender>();
            tTender.Id = ReportTests2.Store.Temp();
            tTender.CompanyCode = TestDatabase.CompanyCode;
            tTender.LocationId = pStore.Location.LocationId;
            tTender.ReceiptNum = 2;
            tTender.TenderType = "OnAccount";
            tTender.Amount = 21m;
            tTender.DateTime = DateTime.Now;
            tTender.AddToManager();
            // Customer, receipt and tender are saved together in this one save.
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            return tCustomer;
        }

        #endregion

        #region Reports

        [Fact]
        public void MarkdownSellThruSummaryTotalsTheDepartment()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            // The currency signs ¤ and $ are removed, so the pattern below only has to match
            // numbers.
            string tText = string.Join("\n", ReportTests2.Press(tList, "buttonMarkdownSellThruSummary")).Replace("\u00a4", "").Replace("$", "");
            // The department heading must be followed directly by its Total line, with any
            // whitespace between the values.
            Assert.Matches(@"Dept " + tStore.Tag + @"\s*\nTotal\s+3\s+10\s+1\s+3\s+15.00\s+0.00\s+9.00", tText);
        }

        [Fact]
        public void ApPaymentHistoryListsTheVendorsPayment()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            // The payment is made for the store's own vendor, so the report lists it under that
            // vendor.
            APPayment tPay = tPersMgr.CreateEntity<APPayment>();
            tPay.Id = ReportTests2.Store.Temp();
            tPay.VendorCode = tStore.Vendor.VendorCode;
            tPay.Amount = 12.34m;
            tPay.CheckNum = "K" + tStore.Tag;
            tPay.InvoiceNum = "I" + tStore.Tag;
            tPay.PaymentDate = DateTime.Now;
            tPay.IsReversed = false;
            tPay.CompanyCode = TestDatabase.CompanyCode;
            tPay.AddToManager();
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The line is found by the check number and ends with the invoice, the check number
            // and 12.34.
            Assert.EndsWith("I" + tStore.Tag + " K" + tStore.Tag + " 12.34", ReportTests2.PlainLine(ReportTests2.Press(tList, "mApPayment_BE"), "K" + tStore.Tag));
        }

        [Fact]
        public void ArReportChargesTheOnAccountTenderToTheCustomer()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            AddCustomer(tStore.Item.PersistenceManager, tStore);
            // The store's line shows the OnAccount charge of 21.00, a 0.00 payment and a 21.00
            // balance.
            Assert.EndsWith("Store " + tStore.Tag + " W1-2 OnAccount Charge 21.00 0.00 21.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "buttonArReport"), "Store " + tStore.Tag));
        }

        [Fact]
        public void ReferralReportsTotalTheReferredCustomerAndItsReceipt()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            Customer tCustomer = AddCustomer(tStore.Item.PersistenceManager, tStore);
            // The referral filter is set to just the customer's referral type before the referral
            // reports run.
            WindowsApplication2.Settings.FilterSettings.Default.ReferalTypeList = new ArrayList { tCustomer.ReferalType };
            // The customer's line ends with 2 items, the 20.00 subtotal, the 1.00 tax and the
            // 21.00 total.
            Assert.EndsWith("2 20.00 1.00 21.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "btnCustomerByRef"), "Ann Cust" + tStore.Tag));
            Assert.Contains("21.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "btnCustomerRefPerformance"), "Store " + tStore.Tag + "-2"));
        }

        [Fact]
        public void CustomerHistoryReportsShowTheCustomersReceiptTotal()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Item.PersistenceManager;
            Customer tCustomer = AddCustomer(tPersMgr, tStore);
            // A sales order of last month, outside today's range, adds nothing to the orders column.
            SetupTests.Add<SOHeader>(tPersMgr, SOHeaderDataRow.IdEntityColumn, o => { o.CompanyCode = TestDatabase.CompanyCode; o.LocationId = tStore.Location.LocationId; o.CustomerCode = tCustomer.CustomerCode; o.OrderDate = DateTime.Now.AddMonths(-1); o.Total = 50m; });
            // A negative threshold lists every customer, still with its receipts' total.
            CompanySettings.Default.mFilterCustSales = -1;
            // With a threshold of -1, the line shows the customer's 21.00 in receipts and 0.00 in
            // orders.
            Assert.EndsWith("Cust" + tStore.Tag + " Ann 21.00 0.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "mCustBySalesHistory_BE"), "C" + tStore.Tag + " "));
            // A threshold of 0 must give the same line as -1.
            CompanySettings.Default.mFilterCustSales = 0;
            Assert.EndsWith("Cust" + tStore.Tag + " Ann 21.00 0.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "mCustBySalesHistory_BE"), "C" + tStore.Tag + " "));
            // The detail line is found by the full receipt number, tag-2.
            Assert.EndsWith("Receipt " + tStore.Tag + "-2 Store " + tStore.Tag + " 21.00 0.00", ReportTests2.PlainLine(ReportTests2.Press(tList, "mCustHistDetail_BE"), tStore.Tag + "-2"));
        }

        #endregion
    }
}
