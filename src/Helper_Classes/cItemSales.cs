using System;
using System.Collections;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Helper Class for Sales Report Totalling
    /// </summary>
    public class cItemSales
    {
        private string deptname;
        private string catgname;
        private string subcatgname;
        private string itemname;
        private string sku;
        private string storename;
        private string vendorname;
        private string vendorcode;
        private decimal quantity;
        private decimal price;
        private decimal cost;
        private decimal extprice;
        private decimal extcost;
        private decimal avgprice;
        private Int64 itemnum;
        private Int64 invgroupid;

        #region Constructors
        /// <summary>
        /// Item and store ids start at -1 and the text fields at "" so a blank row has no real item
        /// or store. Vendor fields stay null.
        /// </summary>
        public cItemSales()
        {
            itemnum = -1;
            sku = "";
            deptname = "";
            catgname = "";
            subcatgname = "";
            itemname = "";
            quantity = 0;
            price = 0;
            cost = 0;
            extprice = 0;
            extcost = 0;
            avgprice = 0;
            invgroupid = -1;
            storename = "";
        }

        /// <summary>
        /// Unit price and cost stay 0 when the item has none. All running totals start at zero, and
        /// the store is only filled in later by AddQtySold(ReceiptDetail).
        /// </summary>
        public cItemSales(Inventory aItem)
        {
            itemnum = aItem.ItemNum;
            sku = aItem.Sku;
            itemname = aItem.Description;
            deptname = aItem.DeptName;
            catgname = aItem.CategoryName;
            subcatgname = aItem.SubCategoryName;


            if (aItem.Price.HasValue) price = aItem.Price.Value;
            if (aItem.Cost.HasValue) cost = aItem.Cost.Value;
            quantity = 0;
            extprice = 0;
            extcost = 0;
            avgprice = 0;
            invgroupid = -1;
            storename = "";
            vendorname = aItem.VendorName;
            vendorcode = aItem.VendorCode;

        }
        #endregion

        /// <summary>
        /// The Item Number from the Item this Object is referencing
        /// </summary>
        public Int64 ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }
        /// <summary>
        /// The stock number string
        /// </summary>
        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }

        /// <summary>
        /// Item Name for the Item this Object is referencing
        /// </summary>
        public string ItemName
        {
            get { return itemname; }
            set { itemname = value; }
        }

        /// <summary>
        /// The Department Name from the Item this Object is referencing
        /// </summary>
        public string Department
        {
            get { return deptname; }
            set { deptname = value; }
        }

        /// <summary>
        /// The Category Name from the Item this Object is referencing
        /// </summary>
        public string Category
        {
            get { return catgname; }
            set { catgname = value; }
        }

        /// <summary>
        /// The SubCategory Name from the Item this Object is referencing
        /// </summary>
        public string SubCategory
        {
            get { return subcatgname; }
            set { subcatgname = value; }
        }

        /// <summary>
        /// The current sold instances for the Item this Object is referencing
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// The Item Unit Price for the Item this Object is referencing
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// The Item Extended Price for the Item this Object is referencing
        /// </summary>
        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }

        /// <summary>
        /// The Item Average Price for the Item this Object is referencing
        /// </summary>
        public decimal AvgPrice
        {
            get { return avgprice; }
            set { avgprice = value; }
        }

        /// <summary>
        /// The Store Name from the Sold Transaction of the Item referenced by this Object
        /// </summary>
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        /// <summary>
        /// The Store Id from the Sold Transaction of the Item referenced by this Object
        /// </summary>
        public Int64 InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }
        /// <summary>
        /// Stores the Item's Vendor Code
        /// </summary>
        public string VendorCode
        {
            get { return vendorcode; }
            set { vendorcode = value; }
        }
        /// <summary>
        /// Stores the Item's Vendor Name
        /// </summary>
        public string VendorName
        {
            get { return vendorname; }
            set { vendorname = value; }
        }
        /// <summary>
        /// Adds to the Quantity sold and computes totals
        /// </summary>
        /// <param name="Qty"></param>
        public void AddQtySold(decimal Qty)
        {
            // The extended totals are recomputed from the running quantity times the unit figures.
            // For example, adding 3 and then 2 at price 4.00 gives quantity 5 and extprice 20.00.
            quantity += Qty;
            extprice = quantity * price;
            extcost = quantity * cost;
        }

        /// <summary>
        /// Adds a Receipt Detail Quantity to the totalling for this Object
        /// Recalculates extended totals based on unit totals
        /// </summary>
        /// <param name="aDetail">ReceiptDetail that has been sold</param>
        public void AddQtySold(ReceiptDetail aDetail)
        {
            decimal currentextprice;

            // Details for any other item number are ignored, so a row only totals its own item.
            if (aDetail.ItemNum == this.itemnum)
            {
                if (aDetail.Quantity.HasValue)
                {
                    // The prior extended total is rebuilt from the average. For example, with
                    // avgprice 2.50 and quantity 4 this is 10.00. A detail of qty 2 with ext 7.00
                    // then gives 17.00 / 6, about 2.8333.
                    currentextprice = avgprice * quantity;
                    quantity += aDetail.Quantity.Value;
                    if (aDetail.ExtPrice != null)
                    {
                        // This sums the actual receipt extended prices, unlike the decimal
                        // overload, which uses quantity times the unit price.
                        extprice += aDetail.ExtPrice.Value;
                        currentextprice += aDetail.ExtPrice.Value;
                        // Sales and returns can net to zero, for example +1 and -1. In that case
                        // the average is left unchanged rather than dividing by zero.
                        if (quantity != 0)
                            avgprice = currentextprice / quantity;
                    }
                }
                // The store id and name come from the receipt's location. If any link in that
                // chain fails, the previous store values are kept.
                if (aDetail.LocationId != null)
                {
                    try
                    {
                        this.invgroupid = aDetail.ReceiptHeader.CompanyLocation.InvGroupId.Value;
                        storename = aDetail.ReceiptHeader.CompanyLocation.InvGroup.DisplayName;
                    }
                    catch { }
                }
            }
        }

    }

    /// <summary>
    /// Runs a sales report. It totals receipt details per item and store, then shows a preview.
    /// </summary>
    public class cItemSalesReport
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<Vendor> mVendor;

        private DateTime mStartDate;
        private DateTime mEndDate;
        private ArrayList mInvGroupIds;
        private string mReportTitle = "";
        private int mDetailLevel = 0;
        private ArrayList mReportData;
        private ArrayList mProcessedItems;

        public void RunDepartmentReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mReportTitle = "Sales by Department Report";
            // The detail level is handed to the report: 1 department, 2 category, 3 subcategory.
            mDetailLevel = 1;
            BuildReport();
        }

        public void RunCategoryReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mReportTitle = "Sales by Category Report";
            mDetailLevel = 2;
            BuildReport();
        }

        public void RunSubCategoryReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mReportTitle = "Sales by SubCategory Report";
            mDetailLevel = 3;
            BuildReport();
        }

        public void RunVendorReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mReportTitle = "Sales by Vendor Report";
            mDetailLevel = 1;
            BuildReportVendor();
        }

        private void BuildReport()
        {
            //Build Report
            //Retrieve User Selection
            if (xFilterForm6.ShowForm(mPersMgr) == false)
                return;

            // This must run before LoadData, which fills the list created here.
            ConfigureBindingSources();

            //Retrieve the actual data as entities
            LoadData();

            //Check for existing data
            if (mReceiptHeader.Count == 0)
                return;


            //Build the ProcessedItemList & ReportData
            mProcessedItems = new ArrayList();
            // Both lists are rebuilt on every run so totals never carry over. They are kept in
            // step, index for index.
            mReportData = new ArrayList();

            //Process Items into the ReportData through a Helper class
            foreach (ReceiptHeader tHeader in mReceiptHeader)
            {
                foreach (ReceiptDetail tDetail in tHeader.ReceiptDetails)
                {
                    ProcessReceiptDetail(tDetail);
                }
            }

            // No preview is shown when no detail produced a row.
            if (mReportData.Count > 0)
            {
                GenerateReport();
            }
        }

        private void BuildReportVendor()
        {
            //Build Report
            //Retrieve User Selection
            mVendor = new EntityList<Vendor>();
            // An empty vendor selection ends the run before any data is loaded.
            mVendor.ReplaceRange(xFilterForm5.ShowForm(mPersMgr));

            if (mVendor.Count <= 0)
                return;


            ConfigureBindingSources();

            //Retrieve the actual data as entities
            LoadData();

            //Check for existing data
            if (mReceiptHeader.Count == 0)
                return;


            //Build the ProcessedItemList & ReportData
            mProcessedItems = new ArrayList();
            mReportData = new ArrayList();

            //Process Items into the ReportData through a Helper class
            foreach (ReceiptHeader tHeader in mReceiptHeader)
            {
                foreach (ReceiptDetail tDetail in tHeader.ReceiptDetails)
                {
                    ProcessReceiptDetail(tDetail);
                }
            }

            if (mReportData.Count > 0)
            {
                GenerateReportVendor();
            }
        }

        private void ConfigureBindingSources()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
        }

        private void LoadData()
        {
            mStartDate = CompanySettings.Default.mDateFilter1start;
            mEndDate = CompanySettings.Default.mDateFilter1end;
            // The store filter must be read before RetrieveWkstIds runs in the query below,
            // because that method uses it.
            mInvGroupIds = CompanySettings.Default.mInvGroupFilter;

            RdbQuery tQuery = new RdbQuery(typeof(ReceiptHeader));

            //Query for CompanyCode, WorkStation ID, and Date Range provided by User
            tQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((Employee)CommonUser.CurrentUser).CompanyCode);
            tQuery.AddClause("LocationId", EntityQueryOp.In, RetrieveWkstIds());
            tQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, new object[] { mStartDate, mEndDate });

            // CacheOnly returns only receipts already held by the persistence manager. Nothing is
            // fetched from the database here.
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(tQuery, QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Returns the LocationIds of this company's locations in the selected store groups. The
        /// list is empty when none match.
        /// </summary>
        private ArrayList RetrieveWkstIds()
        {
            ArrayList tIds = new ArrayList();
            EntityList<CompanyLocation> tLocations = new EntityList<CompanyLocation>();

            RdbQuery tQuery = new RdbQuery(typeof(CompanyLocation));

            tQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((Employee)CommonUser.CurrentUser).CompanyCode);
            tQuery.AddClause("InvGroupId", EntityQueryOp.In, mInvGroupIds);

            tLocations.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(tQuery, QueryStrategy.CacheOnly));
            foreach (CompanyLocation tLoc in tLocations)
            {
                tIds.Add(tLoc.LocationId);
            }
            return tIds;
        }

        private void ProcessReceiptDetail(ReceiptDetail aDetail)
        {
            // The key is item plus store, for example item 1234 at store 7 gives "1234 - 7".
            // Details lacking either value share a key with others lacking it.
            string tCompareStr = "";

            if (aDetail.ItemNum.HasValue)
            {
                tCompareStr += aDetail.ItemNum.Value.ToString();
            }
            if (aDetail.InvGroupId.HasValue)
            {
                tCompareStr = tCompareStr + " - " + aDetail.InvGroupId.Value.ToString();
            }

            // The index in mProcessedItems is also the row's index in mReportData, because both
            // are added together.
            int matchingItem = mProcessedItems.IndexOf(tCompareStr);

            if (matchingItem < 0)
            {
                // A new row takes its descriptive and unit data from the detail's inventory item.
                Inventory item = aDetail.Inventory;
                cItemSales tRow = new cItemSales(item);

                tRow.AddQtySold(aDetail);

                //Add the new row, and index it
                mReportData.Add(tRow);
                mProcessedItems.Add(tCompareStr);
            }
            else
            {
                //Add the detail to the matching item
                ((cItemSales)mReportData[matchingItem]).AddQtySold(aDetail);
            }
        }

        private void GenerateReport()
        {
            Reports.XtraItemSalesReport rep = new WindowsApplication2.Reports.XtraItemSalesReport();
            rep.SetupDataSources(mReportData, mReportTitle, mStartDate, mEndDate, mDetailLevel);
            // Opens the print preview for the totalled rows.
            rep.ShowPreviewDialog();
        }
        private void GenerateReportVendor()
        {
            Reports.XtraItemSalesReport rep = new WindowsApplication2.Reports.XtraItemSalesReport();
            rep.SetupDataSourcesVendor(mReportData, mReportTitle, mStartDate, mEndDate, mDetailLevel);
            rep.ShowPreviewDialog();
        }
    }
}
