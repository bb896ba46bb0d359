/*
 * Builds a small demo retail dataset in the given PersistenceManager, using the data of the
 * company of the current user. Existing company, address, zip, inventory group, location, employee
 * and tender rows are loaded into EntityList fields. New tax group, vendor, department, category,
 * item, quantity, barcode, purchase order, receiving and receipt entities are created through the
 * model's static Create factories. CreateData is the only public entry, and its steps run in a
 * fixed order because later steps index into lists filled by earlier ones, such as
 * mCompanyInfo[0], mEmployee[0], mVendor[n], mInventory[n] and mTenderType[n]. Receipts are
 * randomized, so their line counts, items and tenders differ from run to run.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.ComponentModel;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds no state between calls except the lists and the random generator set during
    /// CreateData, so one CreateData call produces one complete dataset.
    /// </summary>
    class cDemoDataCreate
    {
        /// <summary>
        /// Passed to every query and every Create factory, so all loaded and new entities live in
        /// this one manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Only element 0 is ever read; its CompanyCode is stamped on every created entity that
        /// takes a company code.
        /// </summary>
        private EntityList<CompanyInfo> mCompanyInfo;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<CompanyLocation> mCompanyLocation;
        private EntityList<Departments> mDepartment;
        private EntityList<Categories> mCategory;
        private EntityList<Inventory> mInventory;
        private EntityList<Barcodes> mBarcode;
        private EntityList<InvStoreQuantity> mInvQty;
        private EntityList<POHeader> mPOHeader;
        private EntityList<PODetail> mPODetail;
        private EntityList<ReceivingHeader> mReceiveHeader;
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<Addresses> mAddress;
        private EntityList<ZipCodes> mZipCode;
        private EntityList<TaxGroups> mTaxGroup;
        private EntityList<TaxGroupItems> mTaxGroupItem;
        private EntityList<Employee> mEmployee;
        private EntityList<Role> mRole;
        private EntityList<EmployeeRole> mEmployeeRole;
        private EntityList<Vendor> mVendor;
        private EntityList<Tenders> mTenders;
        private EntityList<TenderType> mTenderType;
        /// <summary>
        /// Non-generic list of exactly ten boxed DateTime values from FillDateTimes;
        /// CreateRandomReceipts casts each one back and needs all ten indices 0 through 9 to exist.
        /// </summary>
        private System.Collections.ArrayList mDateTimes;
        /// <summary>
        /// Stays null until CreateRandomReceipts creates it, so RandomReceipt must only be reached
        /// through that method.
        /// </summary>
        private Random mRandom;
        
        /// <summary>
        /// Runs every step once against pPersMgr. Most steps after CreateCompanyInfo read
        /// mCompanyInfo[0], so the company query must return at least one row or those steps fail.
        /// </summary>
        public void CreateData(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            // Must come first because every later step adds to or replaces the contents of these
            // lists and would otherwise hit null fields.
            ConfigureEntityLists();
            
            // Fills the ten receipt timestamps long before they are needed, since only
            // CreateRandomReceipts consumes them.
            FillDateTimes();

            CreateCompanyInfo();

            CreateAddresses();

            CreateTaxGroup();

            // Loads inventory groups and locations; CreateInventory, the order steps and the
            // receipts all use mCompanyLocation[0] and mInvGroup[0].
            CreateStore();

            CreateVendor();

            // Has to run before CreateInventory, whose item factories pass
            // mEmployee[0].EmployeeId, and before the order, receiving and receipt steps.
            CreateEmployees();

            // Item order here fixes the mInventory indices that CreatePurchaseOrders and
            // RandomReceipt rely on.
            CreateInventory();
            
            CreatePurchaseOrders();
            
            CreateReceiving();

            // Loads the existing tender types, which RandomReceipt picks from, so this must run
            // before CreateRandomReceipts.
            CreateTendersAlt();

            CreateRandomReceipts();
            
        }

        /// <summary>
        /// Gives every list field a fresh empty instance, which also drops any references kept from
        /// an earlier CreateData call.
        /// </summary>
        private void ConfigureEntityLists()
        {
            mCompanyInfo = new EntityList<CompanyInfo>();
            mInvGroup = new EntityList<InvGroup>();
            mCompanyLocation = new EntityList<CompanyLocation>();
            mDepartment = new EntityList<Departments>();
            mCategory = new EntityList<Categories>();
            mInventory = new EntityList<Inventory>();
            mBarcode = new EntityList<Barcodes>();
            mInvQty = new EntityList<InvStoreQuantity>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
            mReceiveHeader = new EntityList<ReceivingHeader>();
            mReceiveDetail = new EntityList<ReceivingDetail>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptTender = new EntityList<ReceiptTender>();
            mAddress = new EntityList<Addresses>();
            mZipCode = new EntityList<ZipCodes>();
            mTaxGroup = new EntityList<TaxGroups>();
            mTaxGroupItem = new EntityList<TaxGroupItems>();
            mEmployee = new EntityList<Employee>();
            mRole = new EntityList<Role>();
            mEmployeeRole = new EntityList<EmployeeRole>();         
            mVendor = new EntityList<Vendor>();
            mTenders = new EntityList<Tenders>();
            mTenderType = new EntityList<TenderType>();
            mDateTimes = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Produces ten times, each equal to today's midnight minus a fixed span. The spans shrink
        /// from one entry to the next, so the list runs oldest first, and receipt 1001 gets the
        /// earliest time and receipt 1010 the latest.
        /// </summary>
        private void FillDateTimes()
        {
            TimeSpan aTimeSpan = new TimeSpan(6,12,24,13);
            // Worked example: midnight today minus 6 days 12:24:13 lands 7 days before today at
            // 11:35:47.
            DateTime aDateTime1 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime1);

            aTimeSpan = new TimeSpan(6, 7, 45, 30);
            DateTime aDateTime2 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime2); 

            aTimeSpan = new TimeSpan(6, 6, 30, 57);
            DateTime aDateTime3 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime3); 

            aTimeSpan = new TimeSpan(5, 11, 35, 6);
            DateTime aDateTime4 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime4); 

            aTimeSpan = new TimeSpan(5, 6, 50, 27);
            DateTime aDateTime5 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime5); 

            aTimeSpan = new TimeSpan(4, 8, 15, 52);
            DateTime aDateTime6 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime6);

            aTimeSpan = new TimeSpan(3, 12, 59, 43);
            DateTime aDateTime7 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime7); 

            aTimeSpan = new TimeSpan(3, 7, 12, 52);
            DateTime aDateTime8 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime8); 

            aTimeSpan = new TimeSpan(2, 10, 28, 17);
            DateTime aDateTime9 = DateTime.Today.Subtract(aTimeSpan);
            mDateTimes.Add(aDateTime9); 

            aTimeSpan = new TimeSpan(1, 6, 42, 47);
            DateTime aDateTime10 = DateTime.Today.Subtract(aTimeSpan);
            // Last entry: midnight minus 1 day 06:42:47 gives 2 days before today at 17:17:13.
            mDateTimes.Add(aDateTime10);
        }

        /// <summary>
        /// Loads only the company whose code matches the logged-in user, which makes
        /// mCompanyInfo[0] that company when the query finds a row.
        /// </summary>
        private void CreateCompanyInfo()
        {
            RdbQuery aQuery = new RdbQuery(typeof(CompanyInfo));
            // The cast throws InvalidCastException if CommonUser.CurrentUser is not an
            // EmployeeDataRow, and that stops CreateData before any entity is created.
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            mCompanyInfo.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(aQuery));               
        }

        /// <summary>
        /// Looks up an existing address and zip code rather than creating them. mAddress[0] becomes
        /// the address on both purchase orders and both receivings, so the prefix query must match
        /// at least one row.
        /// </summary>
        private void CreateAddresses()
        {
            RdbQuery aQuery = new RdbQuery(typeof(Addresses));
            // StartsWith matching lets stored addresses carry extra text after this prefix and
            // still be found.
            aQuery.AddClause("Address1", EntityQueryOp.StartsWith, "8633 Monroe Rd");
            mAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>(aQuery));

            RdbQuery aQuery1 = new RdbQuery(typeof(ZipCodes));
            // Zip is compared as a number, not a string.
            aQuery1.AddClause("Zip", EntityQueryOp.EQ, 28212);
            mZipCode.ReplaceRange(mPersMgr.GetEntities<ZipCodes>(aQuery1)); 
        }

        /// <summary>
        /// Creates one tax group with a single item for the current company. The group id from the
        /// first factory is passed to the item factory, so the group must be created first.
        /// </summary>
        private void CreateTaxGroup()
        {
            TaxGroups newTaxGroup = TaxGroups.Create(mPersMgr, "Demo Tax", mCompanyInfo[0].CompanyCode);
            mTaxGroup.Add(newTaxGroup);
            TaxGroupItems newTaxGroupItems = TaxGroupItems.Create(mPersMgr, newTaxGroup.TaxGroupId, 1, mCompanyInfo[0].CompanyCode);
            // RandomReceipt applies its own 0.08 constant when it computes tax and does not read
            // this rate, so changing one leaves the other as it is.
            newTaxGroupItems.Rate = 8;
            mTaxGroupItem.Add(newTaxGroupItems);
        }

        /// <summary>
        /// Takes all inventory groups and all company locations from the helper queries.
        /// </summary>
        private void CreateStore()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            // Sorting by DisplayName ascending decides which group is mInvGroup[0], the group used
            // for every quantity row and every receipt line.
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
            mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
        }

        /// <summary>
        /// Creates four vendors in a fixed order. CreateInventory refers to them by index 0 through
        /// 3, and the purchase orders use indices 0 and 1, so reordering or removing one moves
        /// items and orders to other vendors.
        /// </summary>
        private void CreateVendor()
        {
            Vendor aVendor = Model.Vendor.Create(mPersMgr, "Nike", "Steve", mCompanyInfo[0].CompanyCode);
            mVendor.Add(aVendor);
            Vendor aVendor1 = Model.Vendor.Create(mPersMgr, "Adidas", "Brad", mCompanyInfo[0].CompanyCode);
            mVendor.Add(aVendor1);
            Vendor aVendor2 = Model.Vendor.Create(mPersMgr, "Polo", "Sarah", mCompanyInfo[0].CompanyCode);
            mVendor.Add(aVendor2);
            Vendor aVendor3 = Model.Vendor.Create(mPersMgr, "Louisville Slugger", "Jack", mCompanyInfo[0].CompanyCode);
            mVendor.Add(aVendor3);
        }

        /// <summary>
        /// Creates the product tree in dependency order: departments, then categories that take a
        /// department's DepartmentCode, then items that take a CategoryCode and VendorCode, then
        /// quantity and barcode rows keyed by each item's ItemNum.
        /// </summary>
        private void CreateInventory()
        {
            //Dept Create
            Departments dept1 = Departments.Create(mPersMgr, "Men's", mCompanyInfo[0].CompanyCode);
            mDepartment.Add(dept1);
            Departments dept2 = Departments.Create(mPersMgr, "Women's", mCompanyInfo[0].CompanyCode);
            mDepartment.Add(dept2);
            Departments dept3 = Departments.Create(mPersMgr, "Sports", mCompanyInfo[0].CompanyCode);

            //Category Create
            Categories cat1 = Categories.Create(mPersMgr, "Men's Shoes", 1, dept1.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat1);
            Categories cat2 = Categories.Create(mPersMgr, "Men's Shirts", 1, dept1.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat2);
            Categories cat3 = Categories.Create(mPersMgr, "Sports Wear", 1, dept3.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat3);
            Categories cat4 = Categories.Create(mPersMgr, "Sports Equipment", 1, dept3.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat4);
            Categories cat5 = Categories.Create(mPersMgr, "Women's Shoes", 1, dept2.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat5);
            Categories cat6 = Categories.Create(mPersMgr, "Women's Shirts", 1, dept2.DepartmentCode, mCompanyInfo[0].CompanyCode);
            mCategory.Add(cat6);
            
            //Inventory Create
            Inventory mItem1 = Inventory.Create(mPersMgr, "Men's Running Shoe", "1001",mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem1.CategoryCode = cat1.CategoryCode;
            mItem1.Size = "11";
            mItem1.Attribute = "Red";
            mItem1.Cost = 10;
            mItem1.Price = 19.99m;
            mItem1.VendorCode = mVendor[0].VendorCode;
            mInventory.Add(mItem1);
            Inventory mItem2 = Inventory.Create(mPersMgr, "Men's Hiking Shoes", "1002", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem2.CategoryCode = cat1.CategoryCode;
            mItem2.Size = "10";
            mItem2.Attribute = "White";
            mItem2.Cost = 10;
            mItem2.Price = 21.99m;
            mItem2.VendorCode = mVendor[1].VendorCode;
            mInventory.Add(mItem2);
            Inventory mItem3 = Inventory.Create(mPersMgr, "Men's Polo Shirt", "1003", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem3.CategoryCode = cat2.CategoryCode;
            mItem3.Size = "XL";
            mItem3.Attribute = "Yellow";
            mItem3.Cost = 8;
            mItem3.Price = 14.99m;
            mItem3.VendorCode = mVendor[2].VendorCode;
            mInventory.Add(mItem3);
            Inventory mItem4 = Inventory.Create(mPersMgr, "Men's Polo Shirt", "1004", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem4.CategoryCode = cat2.CategoryCode;
            mItem4.Size = "XL";
            mItem4.Attribute = "Blue";
            mItem4.Cost = 8;
            mItem4.Price = 14.99m;
            mItem4.VendorCode = mVendor[2].VendorCode;
            mInventory.Add(mItem4);
            Inventory mItem5 = Inventory.Create(mPersMgr, "Red Sox Baseball Hat", "1005", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            // This item sets no Size or Attribute and keeps whatever the factory gave it.
            mItem5.CategoryCode = cat3.CategoryCode;
            mItem5.Cost = 5;
            mItem5.Price = 9.99m;
            mItem5.VendorCode = mVendor[0].VendorCode;
            mInventory.Add(mItem5);
            Inventory mItem6 = Inventory.Create(mPersMgr, "Baseball Bat", "1006", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem6.CategoryCode = cat4.CategoryCode;
            mItem6.Size = "20 inches";
            mItem6.Cost = 10;
            mItem6.Price = 24.99m;
            mItem6.VendorCode = mVendor[3].VendorCode;
            mInventory.Add(mItem6);
            Inventory mItem7 = Inventory.Create(mPersMgr, "Women's Tennis Shoe", "1007", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem7.CategoryCode = cat5.CategoryCode;
            mItem7.Size = "9";
            mItem7.Attribute = "White";
            mItem7.Cost = 10;
            mItem7.Price = 19.99m;
            mItem7.VendorCode = mVendor[0].VendorCode;
            mInventory.Add(mItem7);
            Inventory mItem8 = Inventory.Create(mPersMgr, "Women's Running Shoe", "1008", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem8.CategoryCode = cat5.CategoryCode;
            mItem8.Size = "9";
            mItem8.Attribute = "Red";
            mItem8.Cost = 10;
            mItem8.Price = 19.99m;
            mItem8.VendorCode = mVendor[1].VendorCode;
            mInventory.Add(mItem8);
            Inventory mItem9 = Inventory.Create(mPersMgr, "Women's Adidas Shirt", "1009", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem9.CategoryCode = cat6.CategoryCode;
            mItem9.Size = "L";
            mItem9.Attribute = "White";
            mItem9.Cost = 15;
            mItem9.Price = 24.99m;
            mItem9.VendorCode = mVendor[1].VendorCode;
            mInventory.Add(mItem9);
            Inventory mItem10 = Inventory.Create(mPersMgr, "Women's Adidas Shirt", "1010", mCompanyInfo[0].CompanyCode, 1, false, mEmployee[0].EmployeeId);
            mItem10.CategoryCode = cat6.CategoryCode;
            mItem10.Size = "M";
            mItem10.Attribute = "Blue";
            mItem10.Cost = 10;
            mItem10.Price = 19.99m;
            mItem10.VendorCode = mVendor[1].VendorCode;
            mInventory.Add(mItem10);

            //Inventory Quantities
            InvStoreQuantity mQty1 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem1.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty1);
            InvStoreQuantity mQty2 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem2.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty2);
            InvStoreQuantity mQty3 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem3.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty3);
            InvStoreQuantity mQty4 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem4.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty4);
            InvStoreQuantity mQty5 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem5.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty5);
            InvStoreQuantity mQty6 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem6.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty6);
            InvStoreQuantity mQty7 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem7.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty7);
            InvStoreQuantity mQty8 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem8.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty8);
            InvStoreQuantity mQty9 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem9.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty9);
            InvStoreQuantity mQty10 = InvStoreQuantity.Create(mPersMgr, mCompanyLocation[0].LocationId, mInvGroup[0].InvGroupId, mItem10.ItemNum, 100, mCompanyInfo[0].CompanyCode, 0, 100, false);
            mInvQty.Add(mQty10);

            //barcodes
            Barcodes barcode1 = Barcodes.Create(mPersMgr, "1001", mCompanyInfo[0].CompanyCode, mInventory[0].ItemNum);
            mBarcode.Add(barcode1);
            Barcodes barcode2 = Barcodes.Create(mPersMgr, "1002", mCompanyInfo[0].CompanyCode, mInventory[1].ItemNum);
            mBarcode.Add(barcode2);
            Barcodes barcode3 = Barcodes.Create(mPersMgr, "1003", mCompanyInfo[0].CompanyCode, mInventory[2].ItemNum);
            mBarcode.Add(barcode3);
            Barcodes barcode4 = Barcodes.Create(mPersMgr, "1004", mCompanyInfo[0].CompanyCode, mInventory[3].ItemNum);
            mBarcode.Add(barcode4);
            Barcodes barcode5 = Barcodes.Create(mPersMgr, "1005", mCompanyInfo[0].CompanyCode, mInventory[4].ItemNum);
            mBarcode.Add(barcode5);
            Barcodes barcode6 = Barcodes.Create(mPersMgr, "1006", mCompanyInfo[0].CompanyCode, mInventory[5].ItemNum);
            mBarcode.Add(barcode6);
            Barcodes barcode7 = Barcodes.Create(mPersMgr, "1007", mCompanyInfo[0].CompanyCode, mInventory[6].ItemNum);
            mBarcode.Add(barcode7);
            Barcodes barcode8 = Barcodes.Create(mPersMgr, "1008", mCompanyInfo[0].CompanyCode, mInventory[7].ItemNum);
            mBarcode.Add(barcode8);
            Barcodes barcode9 = Barcodes.Create(mPersMgr, "1009", mCompanyInfo[0].CompanyCode, mInventory[8].ItemNum);
            mBarcode.Add(barcode9);
            Barcodes barcode10 = Barcodes.Create(mPersMgr, "1010", mCompanyInfo[0].CompanyCode, mInventory[9].ItemNum);
            mBarcode.Add(barcode10);
        }

        /// <summary>
        /// Builds two purchase orders. Order 1001 with vendor 0 holds items 0, 1 and 2, and order
        /// 1002 with vendor 1 holds items 5 and 6. Each detail line is for 100 units and copies the
        /// item's description and costs.
        /// </summary>
        private void CreatePurchaseOrders()
        {
            POHeader mPO1 = POHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001, mAddress[0].AddressId, mEmployee[0].EmployeeId, mVendor[0].VendorCode);
            mPOHeader.Add(mPO1);
            POHeader mPO2 = POHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, 1002, mAddress[0].AddressId, mEmployee[0].EmployeeId, mVendor[1].VendorCode);
            mPOHeader.Add(mPO2);
            // The .Value reads require Cost, LastCost and AvgCost to be non-null at this point, or
            // a nullable read throws InvalidOperationException. CreateInventory sets only Cost, so
            // the other two must already have values when the item is created.
            PODetail mPODetail1 = PODetail.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001, mInventory[0].ItemNum, mInventory[0].Description, mInventory[0].Cost.Value, mInventory[0].LastCost.Value, mInventory[0].AvgCost.Value, 100, mPO1.Id);
            mPODetail.Add(mPODetail1);
            PODetail mPODetail2 = PODetail.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001, mInventory[1].ItemNum, mInventory[1].Description, mInventory[1].Cost.Value, mInventory[1].LastCost.Value, mInventory[1].AvgCost.Value, 100, mPO1.Id);
            mPODetail.Add(mPODetail2);
            PODetail mPODetail3 = PODetail.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001, mInventory[2].ItemNum, mInventory[2].Description, mInventory[2].Cost.Value, mInventory[2].LastCost.Value, mInventory[2].AvgCost.Value, 100, mPO1.Id);
            mPODetail.Add(mPODetail3);
            // Detail order matters: CreateReceiving pairs mPODetail[0] to [2] with the first
            // receiving and [3] to [4] with the second.
            PODetail mPODetail4 = PODetail.Create(mPersMgr, mCompanyLocation[0].LocationId, 1002, mInventory[5].ItemNum, mInventory[5].Description, mInventory[5].Cost.Value, mInventory[5].LastCost.Value, mInventory[5].AvgCost.Value, 100, mPO2.Id);
            mPODetail.Add(mPODetail4);
            PODetail mPODetail5 = PODetail.Create(mPersMgr, mCompanyLocation[0].LocationId, 1002, mInventory[6].ItemNum, mInventory[6].Description, mInventory[6].Cost.Value, mInventory[6].LastCost.Value, mInventory[6].AvgCost.Value, 100, mPO2.Id);
            mPODetail.Add(mPODetail5);

        }

        /// <summary>
        /// Records receipt of both purchase orders in full. Each receiving header copies its
        /// order's LocationId and PONum, and each detail receives 100 of the matching order line's
        /// item.
        /// </summary>
        private void CreateReceiving()
        {
            // Receiving 1001 points to mPOHeader[0] with vendor 0, and 1002 points to mPOHeader[1]
            // with vendor 1, matching the vendors on the orders.
            ReceivingHeader mRec1 = ReceivingHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001, mPOHeader[0].LocationId,
                                                            mPOHeader[0].PONum, mAddress[0].AddressId, mEmployee[0].EmployeeId, 
                                                            mVendor[0].VendorCode);
            mReceiveHeader.Add(mRec1);
            ReceivingHeader mRec2 = ReceivingHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, 1002, mPOHeader[1].LocationId,
                                                            mPOHeader[1].PONum, mAddress[0].AddressId, mEmployee[0].EmployeeId,
                                                            mVendor[1].VendorCode);
            mReceiveHeader.Add(mRec2);
            // ReceivingNum.Value must already be set on the new header; the details are keyed to
            // it, not to the header entity.
            ReceivingDetail mRecDetail1 = ReceivingDetail.Create(mPersMgr, mCompanyLocation[0].LocationId, mRec1.ReceivingNum.Value, 
                                            mPODetail[0].ItemNum.Value, 100, "", mPODetail[0].Description);
            mReceiveDetail.Add(mRecDetail1);
            ReceivingDetail mRecDetail2 = ReceivingDetail.Create(mPersMgr, mCompanyLocation[0].LocationId, mRec1.ReceivingNum.Value,
                                            mPODetail[1].ItemNum.Value, 100, "", mPODetail[1].Description);
            mReceiveDetail.Add(mRecDetail2);
            ReceivingDetail mRecDetail3 = ReceivingDetail.Create(mPersMgr, mCompanyLocation[0].LocationId, mRec1.ReceivingNum.Value,
                                            mPODetail[2].ItemNum.Value, 100, "", mPODetail[2].Description);
            mReceiveDetail.Add(mRecDetail3);
            ReceivingDetail mRecDetail4 = ReceivingDetail.Create(mPersMgr, mCompanyLocation[0].LocationId, mRec2.ReceivingNum.Value,
                                            mPODetail[3].ItemNum.Value, 100, "", mPODetail[3].Description);
            mReceiveDetail.Add(mRecDetail4);
            ReceivingDetail mRecDetail5 = ReceivingDetail.Create(mPersMgr, mCompanyLocation[0].LocationId, mRec2.ReceivingNum.Value,
                                            mPODetail[4].ItemNum.Value, 100, "", mPODetail[4].Description);
            mReceiveDetail.Add(mRecDetail5);

            
        }

        private void CreateReceipts()
        {
            ReceiptHeader mHeader = ReceiptHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, 1001);
            mReceiptHeader.Add(mHeader);
            ReceiptDetail mDetail = ReceiptDetail.Create(mPersMgr, mHeader, mInventory[0], mInvGroup[0].InvGroupId, 1);
        }

        /// <summary>
        /// Creates receipts numbered 1001 through 1010, each stamped with the matching entry of
        /// mDateTimes.
        /// </summary>
        private void CreateRandomReceipts()
        {
            // Seeded by the default Random constructor, so each run gives different receipt lines
            // and tenders.
            mRandom = new Random();
            for (int i = 1; i <= 10; i++)
            {
                // The loop counts from 1, so i-1 maps receipt 1001 to index 0, the oldest time,
                // and receipt 1010 to index 9.
                DateTime aDateTime = (DateTime)mDateTimes[i-1];
                long recnum = 1000 + i;
                RandomReceipt(recnum, aDateTime);

            }
        }

        /// <summary>
        /// Builds one receipt: a header at mCompanyLocation[0], one to three random lines,
        /// subtotal, tax and total, then one tender for the whole total.
        /// </summary>
        private void RandomReceipt(long aRecNum, DateTime aDate)
        {

            ReceiptHeader mHeader = ReceiptHeader.Create(mPersMgr, mCompanyLocation[0].LocationId, aRecNum);
            mHeader.ReceiptDateTime = aDate;
            mReceiptHeader.Add(mHeader);
            // Next's upper bound is exclusive, so each receipt gets 1, 2 or 3 lines.
            int currentRows =  mRandom.Next(1, 4);
			
            // Local list of this receipt's lines only. mReceiptDetail gathers lines from every
            // receipt, so summing it would mix in earlier receipts.
            EntityList<ReceiptDetail> aDetails = new EntityList<ReceiptDetail>();
            for (int i = 0; i < currentRows; i++)
            {
                // Index 0 through 9 can pick any of the ten items; the same item may be picked
                // twice on one receipt and then appears as two separate lines.
                int anIndex = mRandom.Next(0, 10);
                // Gives a value from 1 through 9, never 10, which becomes the last argument to
                // ReceiptDetail.Create.
                int anItemNum = mRandom.Next(1, 10);
				
                Inventory aInventory = mInventory[anIndex];
                ReceiptDetail aReceiptDetail = ReceiptDetail.Create(mPersMgr, mHeader, aInventory, mInvGroup[0].InvGroupId, anItemNum);
                mReceiptDetail.Add(aReceiptDetail);
                aDetails.Add(aReceiptDetail);
            }
			
            //calculate total and tax
            decimal aTotal = 0;
            // Subtotal is the sum of each line's ExtPrice; ExtPrice.Value throws if
            // ReceiptDetail.Create left it null.
            foreach (ReceiptDetail aReceiptDetail in aDetails)
            {
                aTotal = aTotal + aReceiptDetail.ExtPrice.Value;
            }
            mHeader.SubTotal = aTotal;
            decimal aDecimal = 0.08m;
            // Tax is 8% of the subtotal without rounding. Example: lines of 19.99 and 24.99 give a
            // subtotal of 44.98, tax of 3.5984 and a total of 48.5784.
            decimal aTax = aTotal * aDecimal;
            mHeader.Tax = aTax;
            mHeader.Total = aTotal + aTax;
			
            // Picks index 0, 1 or 2, so only the first three tender types in the order GetEntities
            // returned them can be used, and at least three must exist.
            int anTenderIndex = mRandom.Next(0, 3);
            TenderType aTenderType = mTenderType[anTenderIndex];
            // The tender amount is the full receipt total, so every receipt is paid by exactly one
            // tender. The employee on the tender is mEmployee[1], so at least two employees must
            // have been loaded.
            ReceiptTender aReceiptTender = ReceiptTender.Create(mPersMgr, mCompanyLocation[0].LocationId, aRecNum,
                aTenderType.Id, aTenderType.TenderType, mHeader.Total, 0, mEmployee[1].EmployeeId);

            mReceiptTender.Add(aReceiptTender);
        }

        

        /// <summary>
        /// Loads all employees from the helper query. Index 0 serves as the employee on items,
        /// orders and receivings, and index 1 as the employee on receipt tenders.
        /// </summary>
        private void CreateEmployees()
        {
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(mPersMgr));
        }

        private void CreateTenders()
        {
            Tenders mCash = Tenders.Create(mPersMgr, "Cash");
            mTenders.Add(mCash);
            TenderType mCashType = TenderType.Create(mPersMgr, "Cash", mCash.Id, true, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mCashType);
            Tenders mCredit = Tenders.Create(mPersMgr, "Credit Card");
            mTenders.Add(mCredit);
            TenderType mCdtType = TenderType.Create(mPersMgr, "Credit Card", mCredit.Id, true, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mCdtType);
            Tenders mPre = Tenders.Create(mPersMgr, "Check");
            mTenders.Add(mPre);
            TenderType mPreType = TenderType.Create(mPersMgr, "Check", mPre.Id, true, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mPreType);
            Tenders mGift = Tenders.Create(mPersMgr, "Gift Card");
            mTenders.Add(mGift);
            TenderType mGiftType = TenderType.Create(mPersMgr, "Gift Card", mGift.Id, false, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mGiftType);
            Tenders mCoupon = Tenders.Create(mPersMgr, "Coupon");
            mTenders.Add(mCoupon);
            TenderType mCouponType = TenderType.Create(mPersMgr, "Coupon", mCoupon.Id, false, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mCouponType);
            Tenders mPayIn = Tenders.Create(mPersMgr, "Paid In");
            mTenders.Add(mPayIn);
            TenderType mPayInType = TenderType.Create(mPersMgr, "Paid In", mPayIn.Id, true, false, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mPayInType);
            Tenders mPayOut = Tenders.Create(mPersMgr, "Paid Out");
            mTenders.Add(mPayOut);
            TenderType mPayOutType = TenderType.Create(mPersMgr, "Paid Out", mPayOut.Id, true, false, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mPayOutType);
            Tenders mCashDrop = Tenders.Create(mPersMgr, "Cash Drop");
            mTenders.Add(mCashDrop);
            TenderType mCashDropType = TenderType.Create(mPersMgr, "Cash Drop", mCashDrop.Id, true, false, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mCashDropType);
            Tenders mArCharge = Tenders.Create(mPersMgr, "AR Charge");
            mTenders.Add(mArCharge);
            TenderType mArChargeType = TenderType.Create(mPersMgr, "AR Charge", mArCharge.Id, true, true, mCompanyInfo[0].CompanyCode);
            mTenderType.Add(mArChargeType);
        }

        /// <summary>
        /// Replaces the lists with every Tenders and TenderType entity the manager can fetch,
        /// without any company filter, instead of creating new ones.
        /// </summary>
        private void CreateTendersAlt()
        {
            // GetEntities with no query argument returns all entities of the type; mTenders is
            // filled here but only mTenderType is read afterwards.
            mTenders.ReplaceRange(mPersMgr.GetEntities<Tenders>());
            mTenderType.ReplaceRange(mPersMgr.GetEntities<TenderType>());
        }
         
    }
}
