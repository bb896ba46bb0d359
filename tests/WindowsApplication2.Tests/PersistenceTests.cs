/*
 * Exercises the IdeaBlade persistence layer and cPersistenceHelper against the test database. It
 * covers Or clauses and spans in queries, what a second manager's cache returns, and how
 * SaveChanges orders new rows and replaces their ids. It also covers the repair of failed saves
 * and the rollback when an edit form is cancelled. Each test creates rows on a logged-in manager.
 * It checks them either through a fresh manager from TestDatabase.Connect, which sees only saved
 * data, or through row states on the same manager.
 */
using System.Data;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The persistence rules the jobs rest on: queries on the database and on the cache, saves of
    /// new rows with temporary ids, the repair of failed saves and checkpoint rollback.
    /// </summary>
    public class PersistenceTests
    {
        /// <summary>
        /// Tick count modulo 10^9 plus a random 0 to 999. Ticks ending in 123456789 give 123456789
        /// plus up to 999, used as a department code or receipt number.
        /// </summary>
        private static long Unique()
        {
            return DateTime.Now.Ticks % 1000000000L + new Random().Next(1000);
        }

        /// <summary>
        /// Creates, without saving, a receipt numbered Unique() at pLocationId with pLines detail
        /// lines of pItem. A pLines of 0 gives a header with no lines.
        /// </summary>
        private static ReceiptHeader NewReceipt(PersistenceManager pPersMgr, string pLocationId, Inventory pItem, int pLines)
        {
            ReceiptHeader aHeader = ReceiptHeader.Create(pPersMgr, pLocationId, Unique());
            aHeader.CompanyCode = cCompany.CompanyCode;
            for (int i = 0; i < pLines; i++)
            {
                ReceiptDetail.Create(pPersMgr, aHeader, pItem, 1, i + 1);
            }
            return aHeader;
        }

        [Fact]
        public void QueryWithOrAndSpanReadsTheDatabaseAndTheSameQueryCacheOnlyAnswersFromTheCache()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            long aDepartment = Unique();
            // Three categories share one department, with Inactive set to null, false and true.
            // Their descriptions become "cat ", "cat False" and "cat True", because a null bool?
            // concatenates as empty.
            foreach (bool? aInactive in new bool?[] { null, false, true })
            {
                Categories.Create(aPersMgr, "cat " + aInactive, 1, aDepartment, cCompany.CompanyCode).Inactive = aInactive;
            }
            Customer aCustomer = Customer.Create(aPersMgr, cCompany.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            aCustomer.CustomerId = "C" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Inventory aItem = Inventory.Create(aPersMgr, "item", "sku" + Unique(), cCompany.CompanyCode, 0, false, CommonUser.CurrentUser.EmployeeId);
            ReceiptHeader aHeader = NewReceipt(aPersMgr, "1", aItem, 2);
            aHeader.CustomerCode = aCustomer.CustomerCode;
            Assert.True(aPersMgr.SaveChanges().Ok);

            // A fresh manager: CacheOnly sees nothing until a database query fills the cache.
            PersistenceManager aOther = TestDatabase.Connect();
            Assert.Empty(cPersistenceHelper.GetCategories_Department(aOther, aDepartment));
            RdbQuery aQuery = new RdbQuery(typeof(Categories));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, aDepartment);
            // The two Inactive clauses are joined by the Or operator (null or false), so "cat
            // True" is left out. Together with the company and department clauses, the rows are
            // sorted by description.
            aQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            aQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            aQuery.AddOperator(EntityBooleanOp.Or);
            aQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            // This database query fills aOther's cache, and afterwards the helper returns the same
            // two rows.
            Assert.Equal(new[] { "cat ", "cat False" }, aOther.GetEntities<Categories>(aQuery).Select(c => c.Description));
            Assert.Equal(new[] { "cat ", "cat False" }, cPersistenceHelper.GetCategories_Department(aOther, aDepartment).Select(c => c.Description));

            // A Normal query answers from the cache after merging: local changes and new rows count.
            aOther.GetEntities<Categories>(aQuery)[0].Inactive = true;
            Categories.Create(aOther, "cat new", 1, aDepartment, cCompany.CompanyCode).Inactive = false;
            Assert.Equal(new[] { "cat False", "cat new" }, aOther.GetEntities<Categories>(aQuery).Select(c => c.Description));
            Assert.Equal(new[] { "cat False", "cat new" }, cPersistenceHelper.GetCategories_Department(aOther, aDepartment).Select(c => c.Description));

            // The span brings the receipt's lines into the cache with the receipt.
            RdbQuery aReceipts = new RdbQuery(typeof(ReceiptHeader));
            aReceipts.AddClause(cPersistenceHelper.CompanyCodeClause);
            aReceipts.AddClause("CustomerCode", EntityQueryOp.EQ, aCustomer.CustomerCode);
            // The ReceiptHeader_ReceiptDetail span loads the header's detail lines together with
            // the single matching header.
            aReceipts.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            Assert.Single(aOther.GetEntities<ReceiptHeader>(aReceipts));
            Assert.Single(cPersistenceHelper.GetReceiptHeader_Customer(aOther, aCustomer.CustomerCode));
            // The count of 2 matches the two lines NewReceipt made for this receipt at location
            // "1".
            Assert.Equal(2, cPersistenceHelper.GetReceiptDetail_byHeader(aOther, "1", aHeader.ReceiptNum).Count);
        }

        [Fact]
        public void SaveGivesNewRowsPermanentIdsAndTheirChildrenFollow()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The manager saves in the order FixPersistenceOrder gives, so new parent rows are
            // written before the rows that refer to them.
            aPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
            Addresses aAddress = Addresses.Create(aPersMgr, "1 Main St", "", null);
            Customer aCustomer = Customer.Create(aPersMgr, cCompany.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            aCustomer.CustomerId = "C" + Guid.NewGuid().ToString("N").Substring(0, 9);
            aCustomer.AddressId = aAddress.AddressId;
            CompanyLocation aStore = CompanyLocation.Create(aPersMgr, cCompany.CompanyCode, "store", 0, false);
            Inventory aItem = Inventory.Create(aPersMgr, "item", "sku" + Unique(), cCompany.CompanyCode, 0, false, CommonUser.CurrentUser.EmployeeId);
            // The return is made before the sale it refers to, so the save must put the sale first.
            ReceiptHeader aReturn = NewReceipt(aPersMgr, aStore.LocationId, aItem, 1);
            ReceiptHeader aSale = NewReceipt(aPersMgr, aStore.LocationId, aItem, 2);
            aSale.CustomerCode = aCustomer.CustomerCode;
            // The return holds the sale's Id from before the save; after the save it must hold the
            // sale's permanent Id.
            aReturn.OrigRecId = aSale.Id;

            SaveResult aResult = aPersMgr.SaveChanges();

            Assert.True(aResult.Ok, aResult.Exception == null ? "" : aResult.Exception.Message);
            // The customer code, sale Id and parsed LocationId must all be positive after the
            // save.
            Assert.True(aCustomer.CustomerCode > 0 && aSale.Id > 0 && long.Parse(aStore.LocationId) > 0);
            PersistenceManager aOther = TestDatabase.Connect();
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause("LocationId", EntityQueryOp.EQ, aStore.LocationId);
            aQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            // A second manager rereads the location's receipts with their lines, so the checks see
            // what the database holds.
            ReceiptHeader aSaleRead = aOther.GetEntities<ReceiptHeader>(aQuery).Single(r => r.Id == aSale.Id);
            Assert.Equal(aSale.Id, aOther.GetEntities<ReceiptHeader>(aQuery).Single(r => r.Id == aReturn.Id).OrigRecId);
            Assert.Equal(2, aSaleRead.ReceiptDetails.Count);
            // The customer's AddressId, copied from the new address before the save, must still
            // match the address after both are saved.
            Assert.Equal(aAddress.AddressId, aSaleRead.Customer.AddressId);
        }

        [Fact]
        public void AFailedSaveNamesTheFailingRowAndSaveErrorCorrectRepairsIt()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            Customer aCustomer = Customer.Create(aPersMgr, cCompany.CompanyCode, CommonUser.CurrentUser.EmployeeId);
            aCustomer.CustomerId = "C" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Inventory aItem = Inventory.Create(aPersMgr, "item", "sku" + Unique(), cCompany.CompanyCode, 0, false, CommonUser.CurrentUser.EmployeeId);
            ReceiptHeader aHeader = NewReceipt(aPersMgr, "1", aItem, 0);
            aHeader.CustomerCode = aCustomer.CustomerCode;

            // Saving the receipt alone leaves its new customer behind: the reference fails.
            SaveResult aResult = aPersMgr.SaveChanges(new Entity[] { aHeader });
            Assert.False(aResult.Ok);
            // Only the header is in error, and its RowError carries the server's foreign key
            // message.
            Assert.Same(aHeader, Assert.Single(aResult.EntitiesWithErrors));
            Assert.Contains("conflicted with the FOREIGN KEY constraint \"FK_ReceiptHeader_Customer\"", aHeader.RowError);

            // After SaveErrorCorrect returns true, the customer is Unchanged and the header's
            // CustomerCode still equals the customer's code. Saving the header alone then
            // succeeds.
            Assert.True(cPersistenceHelper.SaveErrorCorrect(aPersMgr, aResult.EntitiesWithErrors));
            Assert.Equal(DataRowState.Unchanged, aCustomer.RowState);
            Assert.Equal(aCustomer.CustomerCode, aHeader.CustomerCode);
            Assert.True(aPersMgr.SaveChanges(new Entity[] { aHeader }).Ok);

            // A category code that is taken fails on the primary key; the repair gives it a new code.
            Categories aTaken = Categories.Create(aPersMgr, "taken", 1, 1, cCompany.CompanyCode);
            Assert.True(aPersMgr.SaveChanges().Ok);
            Categories aClash = Categories.Create(aPersMgr, "clash", 1, 1, cCompany.CompanyCode);
            aPersMgr.RemoveEntities(new Entity[] { aTaken });
            aClash.CategoryCode = aTaken.CategoryCode;
            aResult = aPersMgr.SaveChanges();
            Assert.Contains("Violation of PRIMARY KEY constraint 'PK_Categories'", aClash.RowError);
            Assert.True(cPersistenceHelper.SaveErrorCorrect(aPersMgr, aResult.EntitiesWithErrors));
            Assert.True(aPersMgr.SaveChanges().Ok);
            // After the repair, "clash" must hold a different code from "taken".
            Assert.NotEqual(aTaken.CategoryCode, aClash.CategoryCode);
        }

        [Fact]
        public void CancelInAnEditFormRollsBackOnlyWhatTheFormChanged()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The category is saved and then changed, so it is Modified before the form opens.
            Categories aCategory = Categories.Create(aPersMgr, "kept", 1, 1, cCompany.CompanyCode);
            Assert.True(aPersMgr.SaveChanges().Ok);
            aCategory.Description = "changed before the form";

            // The sub-category form is opened with a null row and is cancelled at once through its
            // Cancel button.
            Dialogs.Run(() => xSubCategoryEdit.ShowForm(aPersMgr, null, true), DialogResult.Cancel, aForm =>
            {
                Field<Button>(aForm, "mCancelButton").PerformClick();
                return true;
            });

            // No SubCategory is left Added. The change made before the form survives and stays
            // Modified, so only the form's own work was undone.
            Assert.Empty(aPersMgr.GetEntities<SubCategory>(DataRowState.Added));
            Assert.Equal("changed before the form", aCategory.Description);
            Assert.Equal(DataRowState.Modified, aCategory.RowState);
        }
    }
}
