/*
 * Checks report-list buttons whose reports need rows that the shared store setup does not make:
 * transfers, tenders, gift cards, coupons, returns and cash-drawer openings. Each test starts its
 * own store with ReportTests2.Start and adds the rows its report reads through the helpers in this
 * file. Below finds a line relative to a keyed line, for reports whose values sit on the line
 * after the key. The transfer test also uses WorkAt and ShipTransfer, which are defined outside
 * this file.
 */
using WindowsApplication2.User_Controls;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Report-list buttons whose helpers read rows the other report tests don't make: each runs from
    /// its button on a store of its own (ReportTests2.Store) plus the rows that helper reads.
    /// </summary>
    public class ReportTests4 : PurchasingTestBase
    {
        #region helpers

        /// <summary>A transfer of 2 units of the store's item (cost 2.00) from the store to itself, today.</summary>
        private static void Transfer(PersistenceManager pPersMgr, ReportTests2.Store pStore)
        {
            // The header and its detail are created in memory and saved together at the end of
            // this method.
            TransferHeader tHeader = pPersMgr.CreateEntity<TransferHeader>();
            tHeader.TransferId = ReportTests2.Store.Temp();
            tHeader.CompanyCode = TestDatabase.CompanyCode;
            // The transfer number "T" plus the tag is later used as the key for the summary line.
            tHeader.TransferNum = "T" + pStore.Tag;
            tHeader.TransferDateTime = DateTime.Now;
            // Source and destination are the same group, so the transfer appears under this store
            // alone.
            tHeader.InvGroupIdSource = pStore.Group.InvGroupId;
            tHeader.InvGroupIdDest = pStore.Group.InvGroupId;
            tHeader.StoreNameSource = pStore.Location.StoreName;
            tHeader.StoreNameDestination = pStore.Location.StoreName;
            tHeader.IsCanceled = false;
            tHeader.AddToManager();
            TransferDetail tLine = pPersMgr.CreateEntity<TransferDetail>();
            tLine.Id = ReportTests2.Store.Temp();
            tLine.TransferId = tHeader.TransferId;
            tLine.CompanyCode = TestDatabase.CompanyCode;
            tLine.Sku = pStore.Item.Sku;
            tLine.Description = pStore.Item.Description;
            tLine.Quantity = 2;
            // Two units at cost 2.00 give the 4.00 extended cost the transfer reports expect.
            tLine.Cost = 2m;
            tLine.AddToManager();
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        /// <summary>Adds a tender of pType (5.00) to the store's sale; a gift card tender carries its card.</summary>
        private static void Tender(PersistenceManager pPersMgr, ReportTests2.Store pStore, string pType)
        {
            ReceiptTender tTender = pPersMgr.CreateEntity<ReceiptTender>();
            tTender.Id = ReportTests2.Store.Temp();
            tTender.CompanyCode = TestDatabase.CompanyCode;
            tTender.LocationId = pStore.Location.LocationId;
            // Receipt number 1 ties the tender to the store's own sale.
            tTender.ReceiptNum = 1;
            tTender.TenderType = pType;
            tTender.Amount = 5m;
            tTender.DateTime = DateTime.Now;
            tTender.EmployeeId = CommonUser.CurrentUser.EmployeeId;
            // This reason text is what the till-adjust test uses as its key.
            tTender.Reason = "Reason " + pStore.Tag;
            tTender.AddToManager();
            // Only a gift-card tender gets a card row. Every other type is saved as a tender
            // alone.
            if (pType == "Gift Card")
            {
                ReceiptGiftCard tCard = pPersMgr.CreateEntity<ReceiptGiftCard>();
                tCard.Id = ReportTests2.Store.Temp();
                tCard.ReceiptTenderId = tTender.Id;
                // The masked number is "XXXX" plus the tag from its sixth character on, so the tag
                // must be at least five characters long.
                tCard.MaskedCardNum = "XXXX" + pStore.Tag.Substring(5);
                tCard.AuthorizationCode = "A" + pStore.Tag;
                // This balance of 20 is the one the gift-card history line ends with.
                tCard.Balance = 20m;
                tCard.AddToManager();
            }
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }

        /// <summary>The preview line pSkip lines below the first line that names pKey, blanks squeezed.</summary>
        internal static string Below(List<string> pShown, string pKey, int pSkip)
        {
            // All shown pages are joined and split into lines, so the key and the line below it
            // may come from different pages.
            string[] tLines = Text(pShown).Split('\n');
            // Only the first line containing pKey counts. Later matches are ignored.
            int tAt = Array.FindIndex(tLines, t => t.Contains(pKey));
            // The test fails, showing the whole text, when the key is missing or pSkip runs past
            // the last line.
            Assert.True(tAt >= 0 && tAt + pSkip < tLines.Length, "no line with " + pKey + " in:\n" + Text(pShown));
            // Runs of whitespace become a single space, so "  0    15 " becomes "0 15".
            return System.Text.RegularExpressions.Regex.Replace(tLines[tAt + pSkip].Trim(), @"\s+", " ");
        }

        #endregion

        #region inventory

        [Fact]
        public void TransferDetailAndSummaryShowTheStoresTransfer()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            Transfer(tStore.Group.PersistenceManager, tStore);
            // The detail line shows the 2 units, the 2.00 cost and the 4.00 total.
            Assert.Equal("S" + tStore.Tag + " Item " + tStore.Tag + " 2 ¤2.00 ¤4.00", ReportTests2.Line(ReportTests2.Press(tList, "mTransferDetail_BE"), "Item " + tStore.Tag));
            // One shipped in the transfer window to another store at the store's workstation, whose location id has
            // ten characters (as Setup gives a new store), is numbered from it: fifteen characters with its number.
            ReportTests2.Store tOther = new ReportTests2.Store(tStore.Group.PersistenceManager);
            // The store is given the current store's address before the workstation is set to its
            // location.
            tStore.Location.AddressId = CompanySettings.Default.CurrentStoreAddressId;
            WorkAt(tStore.Location);
            // One unit of the store's item is shipped to the other store's group.
            ShipTransfer(tStore.Group.PersistenceManager, null, tOther.Group.InvGroupId, (tStore.Item.Sku, null));
            List<string> tSummary = ReportTests2.Press(tList, "mTransferSummary_BE");
            // The summary line is found by the first transfer's number followed by a space. From
            // and To are both this store, with 2 units and 4.00.
            Assert.EndsWith("Store " + tStore.Tag + " Store " + tStore.Tag + " 2 ¤4.00", ReportTests2.Line(tSummary, "T" + tStore.Tag + " "));
            // Its number, date, From and To each start under their caption, the number ending before the date.
            string[] tLines = tSummary.SelectMany(t => t.Split('\n')).ToArray();
            // Padding the caption line with a space on each side lets " Transfer " match at its
            // start and the last caption match at its end.
            string tCaptions = " " + tLines.First(t => t.Contains(" Date ") && t.Contains(" From ")) + " ";
            // The shipped transfer's number is the location id followed by " 1001". Single
            // requires exactly one such row.
            string tRow = tLines.Single(t => t.StartsWith(tStore.Location.LocationId + " 1001 "));
            foreach (string[] tCell in new[] { new[] { "Transfer", tStore.Location.LocationId + " 1001" }, new[] { "Date", DateTime.Today.ToShortDateString() },
                new[] { "From", "Store " + tStore.Tag }, new[] { "To", "Store " + tOther.Tag } })
            {
                // In the padded captions, " Date " at index k means "Date" starts at index k of
                // the real caption line. The row text from index k must therefore begin with the
                // date.
                Assert.True(tRow.Substring(tCaptions.IndexOf(" " + tCell[0] + " ")).StartsWith(tCell[1]), tCell[0] + " is out of its column:\n" + tCaptions + "\n" + tRow);
            }
        }

        #endregion

        #region sales

        [Fact]
        public void GiftCardHistoryShowsTheGiftCardRedeemedAtTheStore()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            Tender(tStore.Group.PersistenceManager, tStore, "Gift Card");
            // The line is found by the card's authorization code.
            string tLine = ReportTests2.Line(ReportTests2.Press(tList, "reportGCHist"), "A" + tStore.Tag);
            // A redemption shows negative, with the card's last five characters and its balance.
            Assert.StartsWith("Store " + tStore.Tag + " Gift Redeem ", tLine);
            // The 5.00 redemption reads -5, and the line ends with the card balance of 20 and the
            // sale's receipt number.
            Assert.EndsWith(" -5 20 Receipt Header: " + tStore.Tag + "-1", tLine);
        }

        [Fact]
        public void StoreCreditListsTheStoreCreditTenderOfTheSale()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            foreach (ReceiptHeader tHeader in tPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly))
            {
                // Naming the workstation lets the store-credit line be found by "W" plus the tag.
                if (tHeader.LocationId == tStore.Location.LocationId) tHeader.WkstName = "W" + tStore.Tag;
            }
            Tender(tPersMgr, tStore, "Store Credit");
            // The line ends with receipt 1 and the 5.00 store credit shown as -5.
            Assert.EndsWith("W" + tStore.Tag + " 1 -5", ReportTests2.Line(ReportTests2.Press(tList, "mStoreCredit"), "W" + tStore.Tag));
        }

        [Fact]
        public void SaleCouponReportListsTheLineSoldWithACoupon()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // The coupon and the customer are saved first so that their ids can be stored on the
            // receipt rows below.
            SaleCouponHeader tCoupon = SaleCouponHeader.Create(tPersMgr);
            tCoupon.DisplayName = "Coupon " + tStore.Tag;
            Customer tCustomer = Customer.Create(tPersMgr, TestDatabase.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            tCustomer.FullName = "Ann " + tStore.Tag;
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            foreach (ReceiptHeader tHeader in tPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly))
            {
                if (tHeader.LocationId == tStore.Location.LocationId) tHeader.CustomerCode = tCustomer.CustomerCode;
            }
            ReceiptDetail tSold = null;
            foreach (ReceiptDetail tLine in tPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly))
            {
                // Every sale line at the store gets the coupon. The last such line is kept to
                // build the totals row below.
                if (tLine.LocationId == tStore.Location.LocationId) (tSold = tLine).SaleCouponHeaderId = tCoupon.Id;
            }
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The receipt, then its coupon line: discount 0, extended price 15.
            Assert.Equal("0 15", Below(ReportTests2.Press(tList, "buttonSaleCouponReport"), tStore.Tag + "-1", 1));
            // A coupon totals row built from the line names its coupon and the receipt's customer.
            Helper_Classes.cSaleCoupon tTotals = new Helper_Classes.cSaleCoupon(tSold);
            // The three values are joined with spaces so one comparison checks the coupon id, the
            // coupon name and the customer name.
            Assert.Equal(tCoupon.Id + " Coupon " + tStore.Tag + " Ann " + tStore.Tag, string.Format("{0} {1} {2}", tTotals.SaleCouponHeaderId, tTotals.SaleCouponName, tTotals.CustomerName));
        }

        [Fact]
        public void ReturnsReportListsTheReturnedLine()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            foreach (ReceiptHeader tHeader in tPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly))
            {
                // Type 1 on the header is what makes this sale show up in the returns report.
                if (tHeader.LocationId == tStore.Location.LocationId) tHeader.ReceiptType = 1;
            }
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            // The line ends with the receipt type 1 and the 3 items at 15.00.
            Assert.EndsWith(" 1 S" + tStore.Tag + " Item " + tStore.Tag + " 3 ¤15.00", ReportTests2.Line(ReportTests2.Press(tList, "mReviewReturn_BE"), "Item " + tStore.Tag));
        }

        [Fact]
        public void TillAdjustAndNoSaleReportsShowThePaidOutAndTheDrawerOpening()
        {
            xReportList_UC tList;
            ReportTests2.Store tStore = ReportTests2.Start(out tList);
            PersistenceManager tPersMgr = tStore.Group.PersistenceManager;
            // A Paid Out tender of 5.00 with its reason supplies the till-adjust line.
            Tender(tPersMgr, tStore, "Paid Out");
            // One cash-drawer audit row at the store gives the no-sale report exactly one opening.
            CashDrawerAudit tAudit = tPersMgr.CreateEntity<CashDrawerAudit>();
            tAudit.Id = ReportTests2.Store.Temp();
            tAudit.CompanyCode = TestDatabase.CompanyCode;
            tAudit.LocationId = tStore.Location.LocationId;
            tAudit.TimeStamp = DateTime.Now;
            tAudit.EmployeeId = CommonUser.CurrentUser.EmployeeId;
            tAudit.AddToManager();
            Assert.Null(tPersMgr.SaveChanges().EntitiesWithErrors);
            string tUser = CommonUser.CurrentUser.UserName;
            Assert.EndsWith(tStore.Tag + " " + tUser + " Paid Out Reason " + tStore.Tag + " ¤5.00", ReportTests2.Line(ReportTests2.Press(tList, "mTillAdjust_BE"), "Reason " + tStore.Tag));
            // Both checks below read from this single run of the report.
            List<string> tShown = ReportTests2.Press(tList, "mNoSale_BE");
            // The line under the store's line ends with the trimmed location id and the user name.
            Assert.EndsWith(tStore.Location.LocationId.Trim() + " " + tUser, Below(tShown, tStore.Tag, 1));
            Assert.Equal("Total 1 openings", Below(tShown, tStore.Tag, 2));
        }

        #endregion

        #region purchasing
        #endregion
    }
}
