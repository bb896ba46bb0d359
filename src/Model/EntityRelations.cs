// Entity model: the relations between entities (the program's own code, written from how the program uses them).
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>
    /// Static readonly fields are built in declaration order the first time the class is touched.
    /// Each initializer reads EntityColumn fields of the DataRow classes, and C# runs those
    /// classes' static initializers before their fields are first read, so every column exists
    /// before a relation uses it. In each EntityRelation the first array holds the parent's key
    /// columns and the second holds the child's columns, paired by position. The last argument is a
    /// name equal to the field's own name. For example, EmployeeAssignStore.InvGroup passes
    /// InvGroup_EmployeeAssignStore to GetParent to reach the InvGroup whose InvGroupId equals the
    /// row's InvGroupId.
    /// </summary>
    public static class EntityRelations
    {
        /// <summary>
        /// Addresses.AddressId is the parent key for the five relations starting here and for
        /// Addresses_SOHeader_ShipTo at the end. Each child holds its own column naming a single
        /// Addresses row.
        /// </summary>
        public static readonly EntityRelation Addresses_CompanyLocation = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { CompanyLocationDataRow.AddressIdEntityColumn },
            "Addresses_CompanyLocation");

        /// <summary>
        /// A Customer names its address through its own AddressId. CustomerAddress rows, linked two
        /// relations down, carry a separate AddressId of their own.
        /// </summary>
        public static readonly EntityRelation Addresses_Customer = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { CustomerDataRow.AddressIdEntityColumn },
            "Addresses_Customer");

        /// <summary>
        /// Here InvGroup holds an AddressId pointing at Addresses. InvGroup_CompanyLocation further
        /// down runs the other way, with CompanyLocation holding InvGroupId, so the two links use
        /// different columns on different tables.
        /// </summary>
        public static readonly EntityRelation Addresses_InvGroup = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { InvGroupDataRow.AddressIdEntityColumn },
            "Addresses_InvGroup");

        public static readonly EntityRelation Addresses_CustomerAddress = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { CustomerAddressDataRow.AddressIdEntityColumn },
            "Addresses_CustomerAddress");

        /// <summary>
        /// POHeader's AddressId names one Addresses row. This is apart from the POAddress rows that
        /// POHeader_POAddress hangs off the order's Id.
        /// </summary>
        public static readonly EntityRelation Addresses_POHeader = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { POHeaderDataRow.AddressIdEntityColumn },
            "Addresses_POHeader");

        /// <summary>
        /// Categories.CategoryCode is the parent key for both Inventory and SubCategory, so an item
        /// and a subcategory share a category only by storing the same code.
        /// </summary>
        public static readonly EntityRelation Categories_Inventory = new EntityRelation(
            new EntityColumn[] { CategoriesDataRow.CategoryCodeEntityColumn },
            new EntityColumn[] { InventoryDataRow.CategoryCodeEntityColumn },
            "Categories_Inventory");

        public static readonly EntityRelation Categories_SubCategory = new EntityRelation(
            new EntityColumn[] { CategoriesDataRow.CategoryCodeEntityColumn },
            new EntityColumn[] { SubCategoryDataRow.CategoryCodeEntityColumn },
            "Categories_SubCategory");

        /// <summary>
        /// CompanyInfo.CompanyCode is the parent key for every relation from here through
        /// CompanyInfo_SOHeader, and for the first eight in the last region. Each child named in
        /// them holds a CompanyCode column pointing back at one CompanyInfo row.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Barcodes = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { BarcodesDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Barcodes");

        public static readonly EntityRelation CompanyInfo_Categories = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { CategoriesDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Categories");

        public static readonly EntityRelation CompanyInfo_CompanyLocation = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { CompanyLocationDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_CompanyLocation");

        /// <summary>
        /// CustomerDiscLvls also hangs off Customer through CustomerCode, so each of its rows
        /// resolves a company and a customer separately.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_CustomerDiscLvls = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { CustomerDiscLvlsDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_CustomerDiscLvls");

        /// <summary>
        /// Departments holds CompanyCode here, while its own DepartmentCode is the parent key for
        /// Inventory and Categories further down.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Departments = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { DepartmentsDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Departments");

        public static readonly EntityRelation CompanyInfo_DiscountLevel = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { DiscountLevelDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_DiscountLevel");

        /// <summary>
        /// Employee's CompanyCode links it to a company. Employee.EmployeeId, a different column,
        /// is the parent key used by all the Employee_ relations below.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Employee = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { EmployeeDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Employee");

        /// <summary>
        /// InvGroup's CompanyCode ties a group to a company, while InvGroup.InvGroupId is the key
        /// its own children use.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvGroup = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvGroupDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvGroup");

        /// <summary>
        /// InvPiTemplate has no parent in this class other than CompanyInfo.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvPiTemplate = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvPiTemplateDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvPiTemplate");

        /// <summary>
        /// InvQtyAudit also hangs off InvStoreQuantity, Vendor and Employee; its Employee link goes
        /// through ModifiedBy.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvQtyAudit = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvQtyAuditDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvQtyAudit");

        /// <summary>
        /// InvSN also hangs off nine other parents in this class, each through its own column; see
        /// Customer_InvSN.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvSN = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvSNDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvSN");

        /// <summary>
        /// InvStoreQuantity is the child in four relations here: company, CompanyLocation, InvGroup
        /// and Inventory, each through its own column. Its Id is in turn the parent key for
        /// InvQtyAudit, InvAvgCost and InvSN.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvStoreQuantity = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvStoreQuantityDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvStoreQuantity");

        /// <summary>
        /// InvVend is also a child of Inventory and of Vendor, so each row pairs an item with a
        /// vendor within a company.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvVend = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvVendDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvVend");

        /// <summary>
        /// Inventory has further parents through CategoryCode, DepartmentCode and VendorCode, plus
        /// two self-relations on ItemNum.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Inventory = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InventoryDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Inventory");

        /// <summary>
        /// PackagesGroup's Id is the parent key for PackagesItem, which also holds its own
        /// CompanyCode link here in the next relation.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_PackagesGroup = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { PackagesGroupDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_PackagesGroup");

        public static readonly EntityRelation CompanyInfo_PackagesItem = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { PackagesItemDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_PackagesItem");

        /// <summary>
        /// ReferalType has no parent in this class other than CompanyInfo.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_ReferalType = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ReferalTypeDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ReferalType");

        /// <summary>
        /// The seven Service tables linked to CompanyInfo here also link to each other.
        /// ServiceHeader.Id is the parent of ServiceDetail, ServiceTender and ServiceWork.
        /// ServiceTender.Id is the parent of ServiceCharge. ServiceItem and ServiceObject feed both
        /// the service tables and the estimate tables.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_ServiceDetail = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceDetailDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceDetail");

        /// <summary>
        /// ServiceHeader has the most parents of the service tables: company, Customer, Employee,
        /// EstimateHeader and ServiceObject.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_ServiceHeader = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceHeaderDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceHeader");

        public static readonly EntityRelation CompanyInfo_ServiceItem = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceItemDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceItem");

        public static readonly EntityRelation CompanyInfo_ServiceObject = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceObjectDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceObject");

        public static readonly EntityRelation CompanyInfo_ServiceTender = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceTenderDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceTender");

        public static readonly EntityRelation CompanyInfo_ServiceWork = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceWorkDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceWork");

        public static readonly EntityRelation CompanyInfo_ServiceCharge = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ServiceChargeDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_ServiceCharge");

        /// <summary>
        /// SpeedMenu, SpeedPage and SpeedPageItem each carry CompanyCode and also chain by their
        /// own keys: SpeedMenu_SpeedPage on SpeedMenuId and SpeedPage_SpeedPageItem on PageId.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_SpeedMenu = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { SpeedMenuDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_SpeedMenu");

        public static readonly EntityRelation CompanyInfo_SpeedPage = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { SpeedPageDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_SpeedPage");

        public static readonly EntityRelation CompanyInfo_SpeedPageItem = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { SpeedPageItemDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_SpeedPageItem");

        public static readonly EntityRelation CompanyInfo_SubCategory = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { SubCategoryDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_SubCategory");

        /// <summary>
        /// TimeClock also hangs off CompanyLocation and Employee, so one row resolves a company, a
        /// location and an employee, each through its own column.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_TimeClock = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { TimeClockDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_TimeClock");

        public static readonly EntityRelation CompanyInfo_Vendor = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { VendorDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Vendor");

        /// <summary>
        /// Zout's only other parent here is CompanyLocation, through LocationId.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Zout = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { ZoutDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Zout");

        /// <summary>
        /// SOHeader also hangs off Customer, InvGroup and, through ShipToAddressId, Addresses. Its
        /// own Id is the parent key for SODetail, SOPayment, POHeader and TransferHeader.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_SOHeader = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { SOHeaderDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_SOHeader");

        /// <summary>
        /// CompanyLocation.LocationId is the parent key for this relation and the eight after it.
        /// POHeader.LocationId here is also the first half of the key in POHeader_POHeader.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_POHeader = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { POHeaderDataRow.LocationIdEntityColumn },
            "CompanyLocation_POHeader");

        /// <summary>
        /// ReceiptHeader.LocationId serves twice: here as the child column pointing at a
        /// CompanyLocation, and in the ReceiptHeader_ relations as the first half of the header's
        /// two-column parent key.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_ReceiptHeader = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { ReceiptHeaderDataRow.LocationIdEntityColumn },
            "CompanyLocation_ReceiptHeader");

        /// <summary>
        /// ReceivingHeader.LocationId likewise doubles as the first half of the key that
        /// ReceivingHeader_ReceivingDetail uses.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_ReceivingHeader = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { ReceivingHeaderDataRow.LocationIdEntityColumn },
            "CompanyLocation_ReceivingHeader");

        /// <summary>
        /// CashDrawerAudit also hangs off Employee here and off CompanyInfo in the last region.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_CashDrawerAudit = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { CashDrawerAuditDataRow.LocationIdEntityColumn },
            "CompanyLocation_CashDrawerAudit");

        /// <summary>
        /// One of InvStoreQuantity's four parents; the location comes from its LocationId, separate
        /// from its InvGroupId.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_InvStoreQuantity = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { InvStoreQuantityDataRow.LocationIdEntityColumn },
            "CompanyLocation_InvStoreQuantity");

        /// <summary>
        /// RMAHeader's other parent is Vendor, and its Id is the parent key for RMADetail.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_RMAHeader = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { RMAHeaderDataRow.LocationIdEntityColumn },
            "CompanyLocation_RMAHeader");

        /// <summary>
        /// ReceiptStaff is tied to the location directly here, and again to its receipt header
        /// through LocationId plus ReceiptNum in ReceiptHeader_ReceiptStaff. Both relations read
        /// the same LocationId column.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_ReceiptStaff = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { ReceiptStaffDataRow.LocationIdEntityColumn },
            "CompanyLocation_ReceiptStaff");

        public static readonly EntityRelation CompanyLocation_TimeClock = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { TimeClockDataRow.LocationIdEntityColumn },
            "CompanyLocation_TimeClock");

        public static readonly EntityRelation CompanyLocation_Zout = new EntityRelation(
            new EntityColumn[] { CompanyLocationDataRow.LocationIdEntityColumn },
            new EntityColumn[] { ZoutDataRow.LocationIdEntityColumn },
            "CompanyLocation_Zout");

        /// <summary>
        /// Customer.CustomerCode is the parent key for this relation and the seven after it.
        /// </summary>
        public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { CustomerAddressDataRow.CustomerCodeEntityColumn },
            "Customer_CustomerAddress");

        public static readonly EntityRelation Customer_CustomerDiscLvls = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { CustomerDiscLvlsDataRow.CustomerCodeEntityColumn },
            "Customer_CustomerDiscLvls");

        /// <summary>
        /// ReceiptHeader's CustomerCode is a plain single-column link, unlike the two-column key
        /// the header uses toward its own children.
        /// </summary>
        public static readonly EntityRelation Customer_ReceiptHeader = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { ReceiptHeaderDataRow.CustomerCodeEntityColumn },
            "Customer_ReceiptHeader");

        public static readonly EntityRelation Customer_SOHeader = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { SOHeaderDataRow.CustomerCodeEntityColumn },
            "Customer_SOHeader");

        /// <summary>
        /// EstimateHeader also hangs off Employee, ServiceObject and CompanyInfo. Its Id is the
        /// parent key for EstimateDetail, EstimateWork and ServiceHeader.
        /// </summary>
        public static readonly EntityRelation Customer_EstimateHeader = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { EstimateHeaderDataRow.CustomerCodeEntityColumn },
            "Customer_EstimateHeader");

        /// <summary>
        /// InvSN is the child in ten relations in this class, each through a different column. One
        /// InvSN row can therefore name a customer, an InvStoreQuantity, an item, a service object,
        /// and detail rows of receipts (twice), receiving, sales orders and transfers.
        /// </summary>
        public static readonly EntityRelation Customer_InvSN = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { InvSNDataRow.CustomerCodeEntityColumn },
            "Customer_InvSN");

        public static readonly EntityRelation Customer_ServiceHeader = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { ServiceHeaderDataRow.CustomerCodeEntityColumn },
            "Customer_ServiceHeader");

        /// <summary>
        /// ServiceObject.CustomerCode ties the object to a customer. ServiceObject.Id is then the
        /// parent key for EstimateHeader, InvSN and ServiceHeader.
        /// </summary>
        public static readonly EntityRelation Customer_ServiceObject = new EntityRelation(
            new EntityColumn[] { CustomerDataRow.CustomerCodeEntityColumn },
            new EntityColumn[] { ServiceObjectDataRow.CustomerCodeEntityColumn },
            "Customer_ServiceObject");

        /// <summary>
        /// Departments.DepartmentCode is the parent key for Inventory and Categories. Categories in
        /// turn is the parent of SubCategory, while Inventory links to Departments and Categories
        /// directly through its own two columns.
        /// </summary>
        public static readonly EntityRelation Departments_Inventory = new EntityRelation(
            new EntityColumn[] { DepartmentsDataRow.DepartmentCodeEntityColumn },
            new EntityColumn[] { InventoryDataRow.DepartmentCodeEntityColumn },
            "Departments_Inventory");

        public static readonly EntityRelation Departments_Categories = new EntityRelation(
            new EntityColumn[] { DepartmentsDataRow.DepartmentCodeEntityColumn },
            new EntityColumn[] { CategoriesDataRow.DepartmentCodeEntityColumn },
            "Departments_Categories");

        /// <summary>
        /// Employee.EmployeeId is the parent key for this relation and the sixteen after it. Most
        /// children use an EmployeeId column, but InvQtyAudit uses ModifiedBy and TransferHeader
        /// uses CreatedBy.
        /// </summary>
        public static readonly EntityRelation Employee_CommissionLevels = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { CommissionLevelsDataRow.EmployeeIdEntityColumn },
            "Employee_CommissionLevels");

        /// <summary>
        /// The parent side of EmployeeAssignStore's EmployeeId. With InvGroup_EmployeeAssignStore
        /// it makes each EmployeeAssignStore row one employee-and-group pair, and StoreName reads
        /// the group side.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeAssignStore = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { EmployeeAssignStoreDataRow.EmployeeIdEntityColumn },
            "Employee_EmployeeAssignStore");

        /// <summary>
        /// With Role_EmployeeRole this links an employee to a role. Role_RoleRights and
        /// SecurityRights_RoleRights further down carry the chain on from a role to its rights.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeRole = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { EmployeeRoleDataRow.EmployeeIdEntityColumn },
            "Employee_EmployeeRole");

        public static readonly EntityRelation Employee_CashDrawerAudit = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { CashDrawerAuditDataRow.EmployeeIdEntityColumn },
            "Employee_CashDrawerAudit");

        /// <summary>
        /// The relation that EmployeeCommissionHistory.Employee passes to GetParent and SetParent.
        /// Renaming or removing the field breaks that property.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeCommissionHistory = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { EmployeeCommissionHistoryDataRow.EmployeeIdEntityColumn },
            "Employee_EmployeeCommissionHistory");

        public static readonly EntityRelation Employee_EstimateHeader = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { EstimateHeaderDataRow.EmployeeIdEntityColumn },
            "Employee_EstimateHeader");

        /// <summary>
        /// InvChangeHistory also hangs off Inventory through ItemNum, so each row resolves both an
        /// employee and an item.
        /// </summary>
        public static readonly EntityRelation Employee_InvChangeHistory = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { InvChangeHistoryDataRow.EmployeeIdEntityColumn },
            "Employee_InvChangeHistory");

        /// <summary>
        /// The child column here is InvQtyAudit.ModifiedBy, not an EmployeeId column, so the
        /// employee reached is the one recorded in ModifiedBy.
        /// </summary>
        public static readonly EntityRelation Employee_InvQtyAudit = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { InvQtyAuditDataRow.ModifiedByEntityColumn },
            "Employee_InvQtyAudit");

        /// <summary>
        /// POHeader's EmployeeId is one of its seven parent links in this class, alongside
        /// CompanyInfo, CompanyLocation, Addresses, Vendor, SOHeader and its own parent PO.
        /// </summary>
        public static readonly EntityRelation Employee_POHeader = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { POHeaderDataRow.EmployeeIdEntityColumn },
            "Employee_POHeader");

        /// <summary>
        /// ReceiptDetail carries its own EmployeeId, separate from ReceiptStaff rows that hang off
        /// the header and from the tender's EmployeeId.
        /// </summary>
        public static readonly EntityRelation Employee_ReceiptDetail = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ReceiptDetailDataRow.EmployeeIdEntityColumn },
            "Employee_ReceiptDetail");

        public static readonly EntityRelation Employee_ReceiptStaff = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ReceiptStaffDataRow.EmployeeIdEntityColumn },
            "Employee_ReceiptStaff");

        /// <summary>
        /// ReceiptTender's Id is the parent key for ReceiptCharge and ReceiptGiftCard further down.
        /// </summary>
        public static readonly EntityRelation Employee_ReceiptTender = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ReceiptTenderDataRow.EmployeeIdEntityColumn },
            "Employee_ReceiptTender");

        public static readonly EntityRelation Employee_ReceivingHeader = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ReceivingHeaderDataRow.EmployeeIdEntityColumn },
            "Employee_ReceivingHeader");

        public static readonly EntityRelation Employee_ServiceHeader = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ServiceHeaderDataRow.EmployeeIdEntityColumn },
            "Employee_ServiceHeader");

        public static readonly EntityRelation Employee_ServiceTender = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { ServiceTenderDataRow.EmployeeIdEntityColumn },
            "Employee_ServiceTender");

        /// <summary>
        /// One of TimeClock's three parents, alongside CompanyInfo and CompanyLocation.
        /// </summary>
        public static readonly EntityRelation Employee_TimeClock = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { TimeClockDataRow.EmployeeIdEntityColumn },
            "Employee_TimeClock");

        /// <summary>
        /// Uses TransferHeader.CreatedBy as the child column. TransferHeader is also a child of
        /// InvGroup twice, of POHeader and of SOHeader, and its TransferId is the parent key for
        /// TransferDetail.
        /// </summary>
        public static readonly EntityRelation Employee_TransferHeader = new EntityRelation(
            new EntityColumn[] { EmployeeDataRow.EmployeeIdEntityColumn },
            new EntityColumn[] { TransferHeaderDataRow.CreatedByEntityColumn },
            "Employee_TransferHeader");

        /// <summary>
        /// COAExport has three parents, each through its own column: ChartOfAccounts through COAId,
        /// COAImport through COAImportId, and ExportSet through ExportSetId.
        /// </summary>
        public static readonly EntityRelation ChartOfAccounts_COAExport = new EntityRelation(
            new EntityColumn[] { ChartOfAccountsDataRow.IdEntityColumn },
            new EntityColumn[] { COAExportDataRow.COAIdEntityColumn },
            "ChartOfAccounts_COAExport");

        /// <summary>
        /// COAImport is itself a child of ExportSet, so a COAExport row can reach an ExportSet
        /// directly through ExportSetId and also by way of its COAImport.
        /// </summary>
        public static readonly EntityRelation COAImport_COAExport = new EntityRelation(
            new EntityColumn[] { COAImportDataRow.IdEntityColumn },
            new EntityColumn[] { COAExportDataRow.COAImportIdEntityColumn },
            "COAImport_COAExport");

        /// <summary>
        /// EstimateHeader.Id is the parent key for EstimateDetail, EstimateWork and ServiceHeader,
        /// each matched through an EstimateHeaderId column.
        /// </summary>
        public static readonly EntityRelation EstimateHeader_EstimateDetail = new EntityRelation(
            new EntityColumn[] { EstimateHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { EstimateDetailDataRow.EstimateHeaderIdEntityColumn },
            "EstimateHeader_EstimateDetail");

        public static readonly EntityRelation EstimateHeader_EstimateWork = new EntityRelation(
            new EntityColumn[] { EstimateHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { EstimateWorkDataRow.EstimateHeaderIdEntityColumn },
            "EstimateHeader_EstimateWork");

        /// <summary>
        /// ServiceHeader.EstimateHeaderId points a service header at one EstimateHeader by Id.
        /// </summary>
        public static readonly EntityRelation EstimateHeader_ServiceHeader = new EntityRelation(
            new EntityColumn[] { EstimateHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceHeaderDataRow.EstimateHeaderIdEntityColumn },
            "EstimateHeader_ServiceHeader");

        /// <summary>
        /// ExportSet.Id is the parent key for this relation and the five after it.
        /// </summary>
        public static readonly EntityRelation ExportSet_COAExport = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { COAExportDataRow.ExportSetIdEntityColumn },
            "ExportSet_COAExport");

        public static readonly EntityRelation ExportSet_COAImport = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { COAImportDataRow.ExportSetIdEntityColumn },
            "ExportSet_COAImport");

        public static readonly EntityRelation ExportSet_ExportFieldOrder = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { ExportFieldOrderDataRow.ExportSetIdEntityColumn },
            "ExportSet_ExportFieldOrder");

        public static readonly EntityRelation ExportSet_ExportHistory = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { ExportHistoryDataRow.ExportSetIdEntityColumn },
            "ExportSet_ExportHistory");

        public static readonly EntityRelation ExportSet_ExportLog = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { ExportLogDataRow.ExportSetIdEntityColumn },
            "ExportSet_ExportLog");

        /// <summary>
        /// ExportStores is the child of both ExportSet and InvGroup, so each row pairs one export
        /// set with one group.
        /// </summary>
        public static readonly EntityRelation ExportSet_ExportStores = new EntityRelation(
            new EntityColumn[] { ExportSetDataRow.IdEntityColumn },
            new EntityColumn[] { ExportStoresDataRow.ExportSetIdEntityColumn },
            "ExportSet_ExportStores");

        /// <summary>
        /// GiftCardTender sits under GiftCardHeader through GCHeaderId, and GiftCardHeader sits
        /// under InvGroup.
        /// </summary>
        public static readonly EntityRelation GiftCardHeader_GiftCardTender = new EntityRelation(
            new EntityColumn[] { GiftCardHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { GiftCardTenderDataRow.GCHeaderIdEntityColumn },
            "GiftCardHeader_GiftCardTender");

        /// <summary>
        /// ReceiptCharge.TenderID is the child column here and also in ReceiptTender_ReceiptCharge
        /// and SOPayment_ReceiptCharge. The same value is matched against GiftCardTender.Id,
        /// ReceiptTender.Id or SOPayment.Id depending on which relation a caller follows. For
        /// example, TenderID 42 reaches GiftCardTender 42 through this relation and ReceiptTender
        /// 42 through the other, if both rows exist.
        /// </summary>
        public static readonly EntityRelation GiftCardTender_ReceiptCharge = new EntityRelation(
            new EntityColumn[] { GiftCardTenderDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptChargeDataRow.TenderIDEntityColumn },
            "GiftCardTender_ReceiptCharge");

        /// <summary>
        /// InvGroup.InvGroupId is the parent key for this relation and the fifteen after it.
        /// </summary>
        public static readonly EntityRelation InvGroup_CompanyLocation = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { CompanyLocationDataRow.InvGroupIdEntityColumn },
            "InvGroup_CompanyLocation");

        /// <summary>
        /// Passed by EmployeeAssignStore.InvGroup to both GetParent and SetParent, so StoreName
        /// depends on it too. Renaming or removing the field breaks those members.
        /// </summary>
        public static readonly EntityRelation InvGroup_EmployeeAssignStore = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { EmployeeAssignStoreDataRow.InvGroupIdEntityColumn },
            "InvGroup_EmployeeAssignStore");

        public static readonly EntityRelation InvGroup_ExportStores = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { ExportStoresDataRow.InvGroupIdEntityColumn },
            "InvGroup_ExportStores");

        /// <summary>
        /// GiftCardHeader hangs off InvGroup, and its Id is the parent key for GiftCardTender.
        /// </summary>
        public static readonly EntityRelation InvGroup_GiftCardHeader = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { GiftCardHeaderDataRow.InvGroupIdEntityColumn },
            "InvGroup_GiftCardHeader");

        public static readonly EntityRelation InvGroup_InvStoreQuantity = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { InvStoreQuantityDataRow.InvGroupIdEntityColumn },
            "InvGroup_InvStoreQuantity");

        /// <summary>
        /// NonInvStorePrice is also a child of Inventory, so each row pairs an item with an
        /// InvGroup.
        /// </summary>
        public static readonly EntityRelation InvGroup_NonInvStorePrice = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { NonInvStorePriceDataRow.InvGroupIdEntityColumn },
            "InvGroup_NonInvStorePrice");

        /// <summary>
        /// PODetail has three parents: InvGroup here, Inventory through ItemNum and POHeader
        /// through POId.
        /// </summary>
        public static readonly EntityRelation InvGroup_PODetail = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { PODetailDataRow.InvGroupIdEntityColumn },
            "InvGroup_PODetail");

        /// <summary>
        /// ReceiptDetail.InvGroupId is one of five parent links on ReceiptDetail; its header link
        /// uses LocationId plus ReceiptNum instead.
        /// </summary>
        public static readonly EntityRelation InvGroup_ReceiptDetail = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { ReceiptDetailDataRow.InvGroupIdEntityColumn },
            "InvGroup_ReceiptDetail");

        public static readonly EntityRelation InvGroup_ReceivingDetail = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { ReceivingDetailDataRow.InvGroupIdEntityColumn },
            "InvGroup_ReceivingDetail");

        /// <summary>
        /// SOHeader's InvGroupId is separate from the CompanyLocation links that receipts and POs
        /// use.
        /// </summary>
        public static readonly EntityRelation InvGroup_SOHeader = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { SOHeaderDataRow.InvGroupIdEntityColumn },
            "InvGroup_SOHeader");

        /// <summary>
        /// SaleCouponHeader hangs off InvGroup, and its Id is the parent key for four relations
        /// into SaleCouponFilter and SaleCouponItems.
        /// </summary>
        public static readonly EntityRelation InvGroup_SaleCouponHeader = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { SaleCouponHeaderDataRow.InvGroupIdEntityColumn },
            "InvGroup_SaleCouponHeader");

        /// <summary>
        /// Two relations link TransferHeader to InvGroup through different columns: this one
        /// through InvGroupIdSource and the next through InvGroupIdDest, so a transfer resolves its
        /// source and destination groups separately.
        /// </summary>
        public static readonly EntityRelation InvGroup_TransferHeader = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { TransferHeaderDataRow.InvGroupIdSourceEntityColumn },
            "InvGroup_TransferHeader");

        /// <summary>
        /// The _1 suffix only keeps the name distinct from InvGroup_TransferHeader. What tells the
        /// two relations apart is the child column, InvGroupIdDest here.
        /// </summary>
        public static readonly EntityRelation InvGroup_TransferHeader_1 = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { TransferHeaderDataRow.InvGroupIdDestEntityColumn },
            "InvGroup_TransferHeader_1");

        /// <summary>
        /// WkstDailyTotal, WkstMothlyTotal and WkstWeeklyTotal each carry InvGroupId and have no
        /// other parent in this class.
        /// </summary>
        public static readonly EntityRelation InvGroup_WkstDailyTotal = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { WkstDailyTotalDataRow.InvGroupIdEntityColumn },
            "InvGroup_WkstDailyTotal");

        public static readonly EntityRelation InvGroup_WkstMothlyTotal = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { WkstMothlyTotalDataRow.InvGroupIdEntityColumn },
            "InvGroup_WkstMothlyTotal");

        public static readonly EntityRelation InvGroup_WkstWeeklyTotal = new EntityRelation(
            new EntityColumn[] { InvGroupDataRow.InvGroupIdEntityColumn },
            new EntityColumn[] { WkstWeeklyTotalDataRow.InvGroupIdEntityColumn },
            "InvGroup_WkstWeeklyTotal");

        /// <summary>
        /// Runs the opposite way to ReceiptDetail_InvSN. Here ReceiptDetail.InvSNId names one
        /// InvSN, while there InvSN.ReceiptDetailId names a ReceiptDetail, so the two links live in
        /// different columns on different tables.
        /// </summary>
        public static readonly EntityRelation InvSN_ReceiptDetail = new EntityRelation(
            new EntityColumn[] { InvSNDataRow.InvSNIdEntityColumn },
            new EntityColumn[] { ReceiptDetailDataRow.InvSNIdEntityColumn },
            "InvSN_ReceiptDetail");

        /// <summary>
        /// InvStoreQuantity.Id is the parent key for InvQtyAudit, InvAvgCost and InvSN, all three
        /// matched through a column named InvQtyId.
        /// </summary>
        public static readonly EntityRelation InvStoreQuantity_InvQtyAudit = new EntityRelation(
            new EntityColumn[] { InvStoreQuantityDataRow.IdEntityColumn },
            new EntityColumn[] { InvQtyAuditDataRow.InvQtyIdEntityColumn },
            "InvStoreQuantity_InvQtyAudit");

        /// <summary>
        /// InvAvgCost also hangs off ReceivingDetail and, in the last region, CompanyInfo.
        /// </summary>
        public static readonly EntityRelation InvStoreQuantity_InvAvgCost = new EntityRelation(
            new EntityColumn[] { InvStoreQuantityDataRow.IdEntityColumn },
            new EntityColumn[] { InvAvgCostDataRow.InvQtyIdEntityColumn },
            "InvStoreQuantity_InvAvgCost");

        public static readonly EntityRelation InvStoreQuantity_InvSN = new EntityRelation(
            new EntityColumn[] { InvStoreQuantityDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.InvQtyIdEntityColumn },
            "InvStoreQuantity_InvSN");

        /// <summary>
        /// Inventory.ItemNum is the parent key for every Inventory_ relation from here on,
        /// including the two where Inventory is also the child. Barcodes also hangs off
        /// CompanyInfo.
        /// </summary>
        public static readonly EntityRelation Inventory_Barcodes = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { BarcodesDataRow.ItemNumEntityColumn },
            "Inventory_Barcodes");

        /// <summary>A kit item's rows (InvKitItems.KitParentItemNum).</summary>
        public static readonly EntityRelation Inventory_InvKitItems = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvKitItemsDataRow.KitParentItemNumEntityColumn },
            "Inventory_InvKitItems");

        /// <summary>The kit rows an item is the component of (InvKitItems.ItemNum).</summary>
        public static readonly EntityRelation Inventory_InvKitItems_1 = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvKitItemsDataRow.ItemNumEntityColumn },
            "Inventory_InvKitItems_1");

        /// <summary>
        /// Item link for InvSN, alongside the InvStoreQuantity link through InvQtyId; each is
        /// resolved on its own.
        /// </summary>
        public static readonly EntityRelation Inventory_InvSN = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvSNDataRow.ItemNumEntityColumn },
            "Inventory_InvSN");

        /// <summary>
        /// InvStoreQuantity's item link through ItemNum, one of its four parent links.
        /// </summary>
        public static readonly EntityRelation Inventory_InvStoreQuantity = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvStoreQuantityDataRow.ItemNumEntityColumn },
            "Inventory_InvStoreQuantity");

        /// <summary>
        /// Each InvVend row pairs an item with a vendor through its ItemNum and VendorCode columns.
        /// </summary>
        public static readonly EntityRelation Inventory_InvVend = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvVendDataRow.ItemNumEntityColumn },
            "Inventory_InvVend");

        public static readonly EntityRelation Inventory_NonInvStorePrice = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { NonInvStorePriceDataRow.ItemNumEntityColumn },
            "Inventory_NonInvStorePrice");

        /// <summary>
        /// PODetail's item link; the order it belongs to comes from POHeader_PODetail through POId.
        /// </summary>
        public static readonly EntityRelation Inventory_PODetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { PODetailDataRow.ItemNumEntityColumn },
            "Inventory_PODetail");

        /// <summary>
        /// StyleAttr and StyleSize, here and in the next relation, are children of Inventory only.
        /// </summary>
        public static readonly EntityRelation Inventory_StyleAttr = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { StyleAttrDataRow.ItemNumEntityColumn },
            "Inventory_StyleAttr");

        public static readonly EntityRelation Inventory_StyleSize = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { StyleSizeDataRow.ItemNumEntityColumn },
            "Inventory_StyleSize");

        /// <summary>
        /// A self-relation: an Inventory row's UOMParentItemNum names another Inventory row's
        /// ItemNum. An item with UOMParentItemNum A100 has item A100 as its parent here, and the
        /// same row can also be a parent to others.
        /// </summary>
        public static readonly EntityRelation Inventory_Inventory = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InventoryDataRow.UOMParentItemNumEntityColumn },
            "Inventory_Inventory");

        /// <summary>
        /// A second self-relation on the same table, through StyleParentItemNum. An item can have a
        /// UOM parent and a style parent at once, each resolved by its own relation.
        /// </summary>
        public static readonly EntityRelation Inventory_Inventory_Style = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InventoryDataRow.StyleParentItemNumEntityColumn },
            "Inventory_Inventory_Style");

        /// <summary>
        /// ReceiptDetail's item link; the line also resolves its header through the two-column
        /// ReceiptHeader_ReceiptDetail key.
        /// </summary>
        public static readonly EntityRelation Inventory_ReceiptDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { ReceiptDetailDataRow.ItemNumEntityColumn },
            "Inventory_ReceiptDetail");

        public static readonly EntityRelation Inventory_ReceivingDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { ReceivingDetailDataRow.ItemNumEntityColumn },
            "Inventory_ReceivingDetail");

        /// <summary>
        /// EstimateDetail hangs off Inventory here, off EstimateHeader through EstimateHeaderId and
        /// off CompanyInfo.
        /// </summary>
        public static readonly EntityRelation Inventory_EstimateDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { EstimateDetailDataRow.ItemNumEntityColumn },
            "Inventory_EstimateDetail");

        public static readonly EntityRelation Inventory_InvChangeHistory = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { InvChangeHistoryDataRow.ItemNumEntityColumn },
            "Inventory_InvChangeHistory");

        /// <summary>
        /// RMADetail hangs off Inventory here and off RMAHeader through RMAHeaderId.
        /// </summary>
        public static readonly EntityRelation Inventory_RMADetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { RMADetailDataRow.ItemNumEntityColumn },
            "Inventory_RMADetail");

        /// <summary>
        /// RequestStockDetail hangs off Inventory here and off RequestStockHeader through
        /// RequestHeaderId.
        /// </summary>
        public static readonly EntityRelation Inventory_RequestStockDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { RequestStockDetailDataRow.ItemNumEntityColumn },
            "Inventory_RequestStockDetail");

        /// <summary>
        /// SODetail's item link; its Id is also the parent key for InvSN through SODetailId.
        /// </summary>
        public static readonly EntityRelation Inventory_SODetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { SODetailDataRow.ItemNumEntityColumn },
            "Inventory_SODetail");

        /// <summary>
        /// ServiceDetail has three parents: Inventory, ServiceHeader and CompanyInfo.
        /// </summary>
        public static readonly EntityRelation Inventory_ServiceDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { ServiceDetailDataRow.ItemNumEntityColumn },
            "Inventory_ServiceDetail");

        /// <summary>
        /// SpeedPageItem has three parents: Inventory here, SpeedPage through PageId and
        /// CompanyInfo.
        /// </summary>
        public static readonly EntityRelation Inventory_SpeedPageItem = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { SpeedPageItemDataRow.ItemNumEntityColumn },
            "Inventory_SpeedPageItem");

        /// <summary>
        /// TransferDefectDetail hangs off Inventory here and off TransferDefectHeader through
        /// TDHeaderId.
        /// </summary>
        public static readonly EntityRelation Inventory_TransferDefectDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { TransferDefectDetailDataRow.ItemNumEntityColumn },
            "Inventory_TransferDefectDetail");

        /// <summary>
        /// TransferDetail's item link; its header comes from TransferHeader_TransferDetail.
        /// </summary>
        public static readonly EntityRelation Inventory_TransferDetail = new EntityRelation(
            new EntityColumn[] { InventoryDataRow.ItemNumEntityColumn },
            new EntityColumn[] { TransferDetailDataRow.ItemNumEntityColumn },
            "Inventory_TransferDetail");

        /// <summary>
        /// POHeader.Id is the parent key for POAddress, PODetail, ReceivingHeader and
        /// TransferHeader, in that order below.
        /// </summary>
        public static readonly EntityRelation POHeader_POAddress = new EntityRelation(
            new EntityColumn[] { POHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { POAddressDataRow.POIdEntityColumn },
            "POHeader_POAddress");

        public static readonly EntityRelation POHeader_PODetail = new EntityRelation(
            new EntityColumn[] { POHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { PODetailDataRow.POIdEntityColumn },
            "POHeader_PODetail");

        /// <summary>
        /// A two-column self-relation: a PO's ParentPOLocation and ParentPONum must equal another
        /// PO's LocationId and PONum, matched in the order listed. With ParentPOLocation 2 and
        /// ParentPONum 150 the parent is the PO at location 2 numbered 150, and a PO numbered 150
        /// at another location does not match. Swapping the order in either array would pair the
        /// wrong columns.
        /// </summary>
        public static readonly EntityRelation POHeader_POHeader = new EntityRelation(
            new EntityColumn[] { POHeaderDataRow.LocationIdEntityColumn, POHeaderDataRow.PONumEntityColumn },
            new EntityColumn[] { POHeaderDataRow.ParentPOLocationEntityColumn, POHeaderDataRow.ParentPONumEntityColumn },
            "POHeader_POHeader");

        /// <summary>
        /// ReceivingHeader.POId points at one POHeader by Id; the header's own children use
        /// LocationId plus ReceivingNum.
        /// </summary>
        public static readonly EntityRelation POHeader_ReceivingHeader = new EntityRelation(
            new EntityColumn[] { POHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ReceivingHeaderDataRow.POIdEntityColumn },
            "POHeader_ReceivingHeader");

        /// <summary>
        /// TransferHeader's link to a PO goes through PoHeaderId, one of its five parent links.
        /// </summary>
        public static readonly EntityRelation POHeader_TransferHeader = new EntityRelation(
            new EntityColumn[] { POHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { TransferHeaderDataRow.PoHeaderIdEntityColumn },
            "POHeader_TransferHeader");

        /// <summary>
        /// PackagesItem's group link; the item also holds CompanyCode through
        /// CompanyInfo_PackagesItem.
        /// </summary>
        public static readonly EntityRelation PackagesGroup_PackagesItem = new EntityRelation(
            new EntityColumn[] { PackagesGroupDataRow.IdEntityColumn },
            new EntityColumn[] { PackagesItemDataRow.PackagesGroupIdEntityColumn },
            "PackagesGroup_PackagesItem");

        /// <summary>
        /// PayTemplateDetail hangs off PayTemplateHeader through PayTemplateHeaderId; neither has
        /// another parent here.
        /// </summary>
        public static readonly EntityRelation PayTemplateHeader_PayTemplateDetail = new EntityRelation(
            new EntityColumn[] { PayTemplateHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { PayTemplateDetailDataRow.PayTemplateHeaderIdEntityColumn },
            "PayTemplateHeader_PayTemplateDetail");

        /// <summary>
        /// RMAHeader.Id is the parent key for RMADetail, matched through RMAHeaderId.
        /// </summary>
        public static readonly EntityRelation RMAHeader_RMADetail = new EntityRelation(
            new EntityColumn[] { RMAHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { RMADetailDataRow.RMAHeaderIdEntityColumn },
            "RMAHeader_RMADetail");

        /// <summary>
        /// ReceiptDetail.Id is the parent key for ReceiptGiftCard, ReceiptPackItem and, twice,
        /// InvSN.
        /// </summary>
        public static readonly EntityRelation ReceiptDetail_ReceiptGiftCard = new EntityRelation(
            new EntityColumn[] { ReceiptDetailDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptGiftCardDataRow.ReceiptDetailIdEntityColumn },
            "ReceiptDetail_ReceiptGiftCard");

        public static readonly EntityRelation ReceiptDetail_ReceiptPackItem = new EntityRelation(
            new EntityColumn[] { ReceiptDetailDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptPackItemDataRow.ReceiptDetailIdEntityColumn },
            "ReceiptDetail_ReceiptPackItem");

        /// <summary>
        /// InvSN.ReceiptDetailId names the ReceiptDetail here. The next relation reads a different
        /// InvSN column against the same ReceiptDetail.Id.
        /// </summary>
        public static readonly EntityRelation ReceiptDetail_InvSN = new EntityRelation(
            new EntityColumn[] { ReceiptDetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.ReceiptDetailIdEntityColumn },
            "ReceiptDetail_InvSN");

        /// <summary>
        /// A second link from ReceiptDetail to InvSN, through ReturnDetailId instead of
        /// ReceiptDetailId. One InvSN row can name one ReceiptDetail in each column, and the _1
        /// suffix only keeps the name unique.
        /// </summary>
        public static readonly EntityRelation ReceiptDetail_InvSN_1 = new EntityRelation(
            new EntityColumn[] { ReceiptDetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.ReturnDetailIdEntityColumn },
            "ReceiptDetail_InvSN_1");

        /// <summary>
        /// A two-column key: a detail with LocationId 3 and ReceiptNum 1005 belongs to the header
        /// at location 3 numbered 1005. A detail at location 4 with the same ReceiptNum belongs to
        /// a different header, which a key on ReceiptNum alone could not tell apart.
        /// </summary>
        public static readonly EntityRelation ReceiptHeader_ReceiptDetail = new EntityRelation(
            new EntityColumn[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
            new EntityColumn[] { ReceiptDetailDataRow.LocationIdEntityColumn, ReceiptDetailDataRow.ReceiptNumEntityColumn },
            "ReceiptHeader_ReceiptDetail");

        /// <summary>
        /// Same LocationId-then-ReceiptNum pairing as ReceiptHeader_ReceiptDetail. Both arrays must
        /// stay in that order, or LocationId would be compared with ReceiptNum.
        /// </summary>
        public static readonly EntityRelation ReceiptHeader_ReceiptStaff = new EntityRelation(
            new EntityColumn[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
            new EntityColumn[] { ReceiptStaffDataRow.LocationIdEntityColumn, ReceiptStaffDataRow.ReceiptNumEntityColumn },
            "ReceiptHeader_ReceiptStaff");

        /// <summary>
        /// ReceiptTender joins its header by the same two columns. Its own Id, a different key, is
        /// what ReceiptCharge and ReceiptGiftCard use.
        /// </summary>
        public static readonly EntityRelation ReceiptHeader_ReceiptTender = new EntityRelation(
            new EntityColumn[] { ReceiptHeaderDataRow.LocationIdEntityColumn, ReceiptHeaderDataRow.ReceiptNumEntityColumn },
            new EntityColumn[] { ReceiptTenderDataRow.LocationIdEntityColumn, ReceiptTenderDataRow.ReceiptNumEntityColumn },
            "ReceiptHeader_ReceiptTender");

        /// <summary>
        /// A self-relation on Id, unlike the two-column header keys above. A receipt's OrigRecId
        /// names another ReceiptHeader by Id, and that receipt may name another in turn.
        /// </summary>
        public static readonly EntityRelation ReceiptHeader_ReceiptHeader = new EntityRelation(
            new EntityColumn[] { ReceiptHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptHeaderDataRow.OrigRecIdEntityColumn },
            "ReceiptHeader_ReceiptHeader");

        /// <summary>
        /// The second of the three parents ReceiptCharge.TenderID is matched against; see
        /// GiftCardTender_ReceiptCharge.
        /// </summary>
        public static readonly EntityRelation ReceiptTender_ReceiptCharge = new EntityRelation(
            new EntityColumn[] { ReceiptTenderDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptChargeDataRow.TenderIDEntityColumn },
            "ReceiptTender_ReceiptCharge");

        /// <summary>
        /// ReceiptGiftCard has two parents: ReceiptDetail through ReceiptDetailId and ReceiptTender
        /// through ReceiptTenderId.
        /// </summary>
        public static readonly EntityRelation ReceiptTender_ReceiptGiftCard = new EntityRelation(
            new EntityColumn[] { ReceiptTenderDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptGiftCardDataRow.ReceiptTenderIdEntityColumn },
            "ReceiptTender_ReceiptGiftCard");

        /// <summary>
        /// ReceivingDetail.Id is the parent key for InvSN, through ReceiveDetailId, and for
        /// InvAvgCost, through ReceivingDetailId.
        /// </summary>
        public static readonly EntityRelation ReceivingDetail_InvSN = new EntityRelation(
            new EntityColumn[] { ReceivingDetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.ReceiveDetailIdEntityColumn },
            "ReceivingDetail_InvSN");

        public static readonly EntityRelation ReceivingDetail_InvAvgCost = new EntityRelation(
            new EntityColumn[] { ReceivingDetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvAvgCostDataRow.ReceivingDetailIdEntityColumn },
            "ReceivingDetail_InvAvgCost");

        /// <summary>
        /// The same two-column pattern as the receipt header, with ReceivingNum in place of
        /// ReceiptNum. A detail matches only when both its LocationId and its ReceivingNum equal
        /// the header's.
        /// </summary>
        public static readonly EntityRelation ReceivingHeader_ReceivingDetail = new EntityRelation(
            new EntityColumn[] { ReceivingHeaderDataRow.LocationIdEntityColumn, ReceivingHeaderDataRow.ReceivingNumEntityColumn },
            new EntityColumn[] { ReceivingDetailDataRow.LocationIdEntityColumn, ReceivingDetailDataRow.ReceivingNumEntityColumn },
            "ReceivingHeader_ReceivingDetail");

        /// <summary>
        /// The child column is RequestHeaderId, not RequestStockHeaderId.
        /// </summary>
        public static readonly EntityRelation RequestStockHeader_RequestStockDetail = new EntityRelation(
            new EntityColumn[] { RequestStockHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { RequestStockDetailDataRow.RequestHeaderIdEntityColumn },
            "RequestStockHeader_RequestStockDetail");

        /// <summary>
        /// Role.Id is the parent key for EmployeeRole here and RoleRights next. EmployeeRole.Role
        /// passes this field to GetParent and SetParent.
        /// </summary>
        public static readonly EntityRelation Role_EmployeeRole = new EntityRelation(
            new EntityColumn[] { RoleDataRow.IdEntityColumn },
            new EntityColumn[] { EmployeeRoleDataRow.RoleIdEntityColumn },
            "Role_EmployeeRole");

        public static readonly EntityRelation Role_RoleRights = new EntityRelation(
            new EntityColumn[] { RoleDataRow.IdEntityColumn },
            new EntityColumn[] { RoleRightsDataRow.RoleIdEntityColumn },
            "Role_RoleRights");

        /// <summary>
        /// RoleRights is the child of Role through RoleId and of SecurityRights through RightsId,
        /// so each row pairs one role with one right. On SecurityRights the parent key is RightsId
        /// rather than an Id column.
        /// </summary>
        public static readonly EntityRelation SecurityRights_RoleRights = new EntityRelation(
            new EntityColumn[] { SecurityRightsDataRow.RightsIdEntityColumn },
            new EntityColumn[] { RoleRightsDataRow.RightsIdEntityColumn },
            "SecurityRights_RoleRights");

        /// <summary>
        /// SODetail.Id is matched through InvSN.SODetailId, one of InvSN's ten parent links.
        /// </summary>
        public static readonly EntityRelation SODetail_InvSN = new EntityRelation(
            new EntityColumn[] { SODetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.SODetailIdEntityColumn },
            "SODetail_InvSN");

        /// <summary>
        /// SOHeader.Id is the parent key for SODetail, SOPayment, POHeader and TransferHeader, each
        /// through a column named SOId.
        /// </summary>
        public static readonly EntityRelation SOHeader_SODetail = new EntityRelation(
            new EntityColumn[] { SOHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SODetailDataRow.SOIdEntityColumn },
            "SOHeader_SODetail");

        public static readonly EntityRelation SOHeader_SOPayment = new EntityRelation(
            new EntityColumn[] { SOHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SOPaymentDataRow.SOIdEntityColumn },
            "SOHeader_SOPayment");

        /// <summary>
        /// POHeader.SOId names the sales order a PO belongs to; POHeader can also have a parent PO
        /// through POHeader_POHeader.
        /// </summary>
        public static readonly EntityRelation SOHeader_POHeader = new EntityRelation(
            new EntityColumn[] { SOHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { POHeaderDataRow.SOIdEntityColumn },
            "SOHeader_POHeader");

        public static readonly EntityRelation SOHeader_TransferHeader = new EntityRelation(
            new EntityColumn[] { SOHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { TransferHeaderDataRow.SOIdEntityColumn },
            "SOHeader_TransferHeader");

        /// <summary>
        /// The third parent for ReceiptCharge.TenderID. A TenderID equal to an SOPayment Id
        /// resolves to that payment through this relation, whatever the other two relations yield.
        /// </summary>
        public static readonly EntityRelation SOPayment_ReceiptCharge = new EntityRelation(
            new EntityColumn[] { SOPaymentDataRow.IdEntityColumn },
            new EntityColumn[] { ReceiptChargeDataRow.TenderIDEntityColumn },
            "SOPayment_ReceiptCharge");

        /// <summary>
        /// Two relations go from SaleCouponHeader into SaleCouponFilter: CouponId here and
        /// ComboCouponId in the _1 relation. A filter row therefore names its coupon and a combo
        /// coupon, both resolved against SaleCouponHeader.Id.
        /// </summary>
        public static readonly EntityRelation SaleCouponHeader_SaleCouponFilter = new EntityRelation(
            new EntityColumn[] { SaleCouponHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SaleCouponFilterDataRow.CouponIdEntityColumn },
            "SaleCouponHeader_SaleCouponFilter");

        public static readonly EntityRelation SaleCouponHeader_SaleCouponFilter_1 = new EntityRelation(
            new EntityColumn[] { SaleCouponHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SaleCouponFilterDataRow.ComboCouponIdEntityColumn },
            "SaleCouponHeader_SaleCouponFilter_1");

        /// <summary>
        /// SaleCouponItems repeats the same pair of links as SaleCouponFilter: CouponId here and
        /// ComboCouponId in the next relation.
        /// </summary>
        public static readonly EntityRelation SaleCouponHeader_SaleCouponItems = new EntityRelation(
            new EntityColumn[] { SaleCouponHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SaleCouponItemsDataRow.CouponIdEntityColumn },
            "SaleCouponHeader_SaleCouponItems");

        public static readonly EntityRelation SaleCouponHeader_SaleCouponItems_1 = new EntityRelation(
            new EntityColumn[] { SaleCouponHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { SaleCouponItemsDataRow.ComboCouponIdEntityColumn },
            "SaleCouponHeader_SaleCouponItems_1");

        /// <summary>
        /// ServiceHeader.Id is the parent key for ServiceDetail, ServiceTender and ServiceWork,
        /// each through a ServiceHeaderId column.
        /// </summary>
        public static readonly EntityRelation ServiceHeader_ServiceDetail = new EntityRelation(
            new EntityColumn[] { ServiceHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceDetailDataRow.ServiceHeaderIdEntityColumn },
            "ServiceHeader_ServiceDetail");

        public static readonly EntityRelation ServiceHeader_ServiceTender = new EntityRelation(
            new EntityColumn[] { ServiceHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceTenderDataRow.ServiceHeaderIdEntityColumn },
            "ServiceHeader_ServiceTender");

        public static readonly EntityRelation ServiceHeader_ServiceWork = new EntityRelation(
            new EntityColumn[] { ServiceHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceWorkDataRow.ServiceHeaderIdEntityColumn },
            "ServiceHeader_ServiceWork");

        /// <summary>
        /// ServiceItem.Id is the parent key for both EstimateWork and ServiceWork, so the same
        /// service item can appear in estimates and in service orders.
        /// </summary>
        public static readonly EntityRelation ServiceItem_EstimateWork = new EntityRelation(
            new EntityColumn[] { ServiceItemDataRow.IdEntityColumn },
            new EntityColumn[] { EstimateWorkDataRow.ServiceItemIdEntityColumn },
            "ServiceItem_EstimateWork");

        public static readonly EntityRelation ServiceItem_ServiceWork = new EntityRelation(
            new EntityColumn[] { ServiceItemDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceWorkDataRow.ServiceItemIdEntityColumn },
            "ServiceItem_ServiceWork");

        /// <summary>
        /// ServiceObject.Id is the parent key for EstimateHeader, InvSN and ServiceHeader, each
        /// through a ServiceObjectId column.
        /// </summary>
        public static readonly EntityRelation ServiceObject_EstimateHeader = new EntityRelation(
            new EntityColumn[] { ServiceObjectDataRow.IdEntityColumn },
            new EntityColumn[] { EstimateHeaderDataRow.ServiceObjectIdEntityColumn },
            "ServiceObject_EstimateHeader");

        public static readonly EntityRelation ServiceObject_InvSN = new EntityRelation(
            new EntityColumn[] { ServiceObjectDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.ServiceObjectIdEntityColumn },
            "ServiceObject_InvSN");

        public static readonly EntityRelation ServiceObject_ServiceHeader = new EntityRelation(
            new EntityColumn[] { ServiceObjectDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceHeaderDataRow.ServiceObjectIdEntityColumn },
            "ServiceObject_ServiceHeader");

        /// <summary>
        /// ServiceCharge hangs off ServiceTender through ServiceTenderId. It does not use the
        /// shared TenderID column that ReceiptCharge uses.
        /// </summary>
        public static readonly EntityRelation ServiceTender_ServiceCharge = new EntityRelation(
            new EntityColumn[] { ServiceTenderDataRow.IdEntityColumn },
            new EntityColumn[] { ServiceChargeDataRow.ServiceTenderIdEntityColumn },
            "ServiceTender_ServiceCharge");

        /// <summary>
        /// The parent key is SpeedMenuId, and SpeedPage.PageId is in turn the key for
        /// SpeedPageItem.
        /// </summary>
        public static readonly EntityRelation SpeedMenu_SpeedPage = new EntityRelation(
            new EntityColumn[] { SpeedMenuDataRow.SpeedMenuIdEntityColumn },
            new EntityColumn[] { SpeedPageDataRow.SpeedMenuIdEntityColumn },
            "SpeedMenu_SpeedPage");

        public static readonly EntityRelation SpeedPage_SpeedPageItem = new EntityRelation(
            new EntityColumn[] { SpeedPageDataRow.PageIdEntityColumn },
            new EntityColumn[] { SpeedPageItemDataRow.PageIdEntityColumn },
            "SpeedPage_SpeedPageItem");

        /// <summary>
        /// StyleTemplateItem hangs off StyleTemplate through StyleTemplateId; neither has another
        /// parent here.
        /// </summary>
        public static readonly EntityRelation StyleTemplate_StyleTemplateItem = new EntityRelation(
            new EntityColumn[] { StyleTemplateDataRow.IdEntityColumn },
            new EntityColumn[] { StyleTemplateItemDataRow.StyleTemplateIdEntityColumn },
            "StyleTemplate_StyleTemplateItem");

        /// <summary>
        /// TaxGroups.TaxGroupId is the parent key for this relation and the four after it, so
        /// CustomerAddress and CompanyLocation pick a tax group the same way tax categories and
        /// departments do.
        /// </summary>
        public static readonly EntityRelation TaxGroups_TaxCategory = new EntityRelation(
            new EntityColumn[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
            new EntityColumn[] { TaxCategoryDataRow.TaxGroupIdEntityColumn },
            "TaxGroups_TaxCategory");

        public static readonly EntityRelation TaxGroups_TaxDepartment = new EntityRelation(
            new EntityColumn[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
            new EntityColumn[] { TaxDepartmentDataRow.TaxGroupIdEntityColumn },
            "TaxGroups_TaxDepartment");

        public static readonly EntityRelation TaxGroups_TaxGroupItems = new EntityRelation(
            new EntityColumn[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
            new EntityColumn[] { TaxGroupItemsDataRow.TaxGroupIdEntityColumn },
            "TaxGroups_TaxGroupItems");

        public static readonly EntityRelation TaxGroups_CustomerAddress = new EntityRelation(
            new EntityColumn[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
            new EntityColumn[] { CustomerAddressDataRow.TaxGroupIdEntityColumn },
            "TaxGroups_CustomerAddress");

        public static readonly EntityRelation TaxGroups_CompanyLocation = new EntityRelation(
            new EntityColumn[] { TaxGroupsDataRow.TaxGroupIdEntityColumn },
            new EntityColumn[] { CompanyLocationDataRow.TaxGroupIdEntityColumn },
            "TaxGroups_CompanyLocation");

        /// <summary>
        /// TenderType hangs off Tenders through TenderId.
        /// </summary>
        public static readonly EntityRelation Tenders_TenderType = new EntityRelation(
            new EntityColumn[] { TendersDataRow.IdEntityColumn },
            new EntityColumn[] { TenderTypeDataRow.TenderIdEntityColumn },
            "Tenders_TenderType");

        /// <summary>
        /// TransferDefectDetail's header link goes through TDHeaderId; its item link is
        /// Inventory_TransferDefectDetail.
        /// </summary>
        public static readonly EntityRelation TransferDefectHeader_TransferDefectDetail = new EntityRelation(
            new EntityColumn[] { TransferDefectHeaderDataRow.IdEntityColumn },
            new EntityColumn[] { TransferDefectDetailDataRow.TDHeaderIdEntityColumn },
            "TransferDefectHeader_TransferDefectDetail");

        /// <summary>
        /// TransferDetail.Id is matched through InvSN.TransferDetailId.
        /// </summary>
        public static readonly EntityRelation TransferDetail_InvSN = new EntityRelation(
            new EntityColumn[] { TransferDetailDataRow.IdEntityColumn },
            new EntityColumn[] { InvSNDataRow.TransferDetailIdEntityColumn },
            "TransferDetail_InvSN");

        /// <summary>
        /// Keyed on TransferHeader.TransferId rather than an Id column, and matched through
        /// TransferDetail.TransferId.
        /// </summary>
        public static readonly EntityRelation TransferHeader_TransferDetail = new EntityRelation(
            new EntityColumn[] { TransferHeaderDataRow.TransferIdEntityColumn },
            new EntityColumn[] { TransferDetailDataRow.TransferIdEntityColumn },
            "TransferHeader_TransferDetail");

        /// <summary>
        /// Vendor.VendorCode is the parent key for this relation and the six after it.
        /// </summary>
        public static readonly EntityRelation Vendor_Inventory = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { InventoryDataRow.VendorCodeEntityColumn },
            "Vendor_Inventory");

        public static readonly EntityRelation Vendor_APPayment = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { APPaymentDataRow.VendorCodeEntityColumn },
            "Vendor_APPayment");

        /// <summary>
        /// One of InvQtyAudit's four parent links, alongside CompanyInfo, InvStoreQuantity and
        /// Employee through ModifiedBy.
        /// </summary>
        public static readonly EntityRelation Vendor_InvQtyAudit = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { InvQtyAuditDataRow.VendorCodeEntityColumn },
            "Vendor_InvQtyAudit");

        public static readonly EntityRelation Vendor_InvVend = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { InvVendDataRow.VendorCodeEntityColumn },
            "Vendor_InvVend");

        /// <summary>
        /// POHeader's vendor link, separate from the vendor recorded on each receiving header in
        /// Vendor_ReceivingHeader.
        /// </summary>
        public static readonly EntityRelation Vendor_POHeader = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { POHeaderDataRow.VendorCodeEntityColumn },
            "Vendor_POHeader");

        public static readonly EntityRelation Vendor_RMAHeader = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { RMAHeaderDataRow.VendorCodeEntityColumn },
            "Vendor_RMAHeader");

        public static readonly EntityRelation Vendor_ReceivingHeader = new EntityRelation(
            new EntityColumn[] { VendorDataRow.VendorCodeEntityColumn },
            new EntityColumn[] { ReceivingHeaderDataRow.VendorCodeEntityColumn },
            "Vendor_ReceivingHeader");

        /// <summary>
        /// Addresses is a child of ZipCodes through ZipId and of CompanyInfo through CompanyCode.
        /// It is also the parent in every relation named starting with Addresses_.
        /// </summary>
        public static readonly EntityRelation ZipCodes_Addresses = new EntityRelation(
            new EntityColumn[] { ZipCodesDataRow.IdEntityColumn },
            new EntityColumn[] { AddressesDataRow.ZipIdEntityColumn },
            "ZipCodes_Addresses");

        #region Relations of the schema's foreign keys that the program does not name (they order saves)

        /// <summary>
        /// Keyed on CompanyCode like the CompanyInfo_ relations above. Together with
        /// ZipCodes_Addresses it gives Addresses two parents.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Addresses = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { AddressesDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_Addresses");

        /// <summary>
        /// CashDrawerAudit's third parent, next to CompanyLocation and Employee.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_CashDrawerAudit = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { CashDrawerAuditDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_CashDrawerAudit");

        /// <summary>
        /// The child column is CustomerAddressDataRow.CompanycodeEntityColumn. CustomerAddress also
        /// hangs off Addresses, Customer and TaxGroups.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_CustomerAddress = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { CustomerAddressDataRow.CompanycodeEntityColumn },
            "CompanyInfo_CustomerAddress");

        /// <summary>
        /// EstimateHeader, EstimateDetail and EstimateWork, here and in the next two relations,
        /// each carry CompanyCode besides their EstimateHeaderId chain.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_EstimateDetail = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { EstimateDetailDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_EstimateDetail");

        public static readonly EntityRelation CompanyInfo_EstimateHeader = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { EstimateHeaderDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_EstimateHeader");

        public static readonly EntityRelation CompanyInfo_EstimateWork = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { EstimateWorkDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_EstimateWork");

        /// <summary>
        /// InvAvgCost's third parent, next to InvStoreQuantity and ReceivingDetail.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_InvAvgCost = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { InvAvgCostDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_InvAvgCost");

        /// <summary>
        /// POHeader's company link, one of its seven parent links.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_POHeader = new EntityRelation(
            new EntityColumn[] { CompanyInfoDataRow.CompanyCodeEntityColumn },
            new EntityColumn[] { POHeaderDataRow.CompanyCodeEntityColumn },
            "CompanyInfo_POHeader");

        /// <summary>
        /// The child column is SOHeader.ShipToAddressId rather than an AddressId column, so the
        /// address reached is the order's ship-to address.
        /// </summary>
        public static readonly EntityRelation Addresses_SOHeader_ShipTo = new EntityRelation(
            new EntityColumn[] { AddressesDataRow.AddressIdEntityColumn },
            new EntityColumn[] { SOHeaderDataRow.ShipToAddressIdEntityColumn },
            "Addresses_SOHeader_ShipTo");

        #endregion
    }
}
