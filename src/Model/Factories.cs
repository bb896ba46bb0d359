// Entity model: the static Create factories and helper members the program calls (the program's own code, written from its callers).
using System;
using System.Collections.Generic;
using System.Security.Principal;
using IdeaBlade.Persistence;

namespace Model
{
    #region Temporary ids

    /// <summary>
    /// New rows get a temporary id (at most 0) until the persistence manager gives them a
    /// permanent one through GenerateId.
    /// </summary>
    internal static class cTempIds
    {
        /// <summary>
        /// This counter is shared by every Create below, across all entity types. Each call gets a
        /// value one lower than the one before: the first call in a run gets -1, the next -2,
        /// whatever type asked.
        /// </summary>
        private static long mLastTempId;

        internal static long Next()
        {
            // Interlocked.Decrement lowers the counter and returns the new value as one atomic
            // step. Two threads calling at once therefore still get different ids.
            return System.Threading.Interlocked.Decrement(ref mLastTempId);
        }

        /// <summary>
        /// The entity made here is not yet in the manager's cache. Each Create below fills its
        /// fields and then calls AddToManager, so the cast result must be a T.
        /// </summary>
        internal static T NewEntity<T>(PersistenceManager pPersMgr) where T : IdeaBlade.Persistence.Entity
        {
            return (T)pPersMgr.CreateEntity(typeof(T));
        }
    }

    #endregion

    public partial class Addresses
    {
        /// <summary>
        /// AddressId takes the next temporary id. Only the two address lines and ZipId are set;
        /// City, State and Zip, which the PO and receiving factories copy, are left as they are.
        /// </summary>
        public static Addresses Create(PersistenceManager pPersMgr, string pAddress1, string pAddress2, long? pZipId)
        {
            Addresses aAddress = cTempIds.NewEntity<Addresses>(pPersMgr);
            aAddress.AddressId = cTempIds.Next();
            aAddress.Address1 = pAddress1;
            aAddress.Address2 = pAddress2;
            aAddress.ZipId = pZipId;
            aAddress.ModifyDate = System.DateTime.Now;
            aAddress.AddToManager();
            return aAddress;
        }
    }

    public partial class Barcodes
    {
        /// <summary>
        /// A new barcode starts active. pItemNum ties it to an Inventory row's ItemNum.
        /// </summary>
        public static Barcodes Create(PersistenceManager pPersMgr, string pBarcode, long? pCompanyCode, long pItemNum)
        {
            Barcodes aBarcode = cTempIds.NewEntity<Barcodes>(pPersMgr);
            aBarcode.Id = cTempIds.Next();
            aBarcode.Barcode = pBarcode;
            aBarcode.CompanyCode = pCompanyCode;
            aBarcode.ItemNum = pItemNum;
            aBarcode.Inactive = false;
            aBarcode.ModifyDate = System.DateTime.Now;
            aBarcode.AddToManager();
            return aBarcode;
        }
    }

    public partial class Categories
    {
        /// <summary>
        /// CategoryCode is text, so the temporary id passes through ToString; for example -5
        /// becomes "-5". Description repeats the name, and the category starts active.
        /// </summary>
        public static Categories Create(PersistenceManager pPersMgr, string pCategoryName, long pCreatedBy, long pDepartmentCode, long? pCompanyCode)
        {
            Categories aCategory = cTempIds.NewEntity<Categories>(pPersMgr);
            aCategory.CategoryCode = cTempIds.Next().ToString();
            aCategory.CategoryName = pCategoryName;
            aCategory.Description = pCategoryName;
            aCategory.DepartmentCode = pDepartmentCode;
            aCategory.CompanyCode = pCompanyCode;
            aCategory.Inactive = false;
            aCategory.ModifyDate = System.DateTime.Now;
            aCategory.AddToManager();
            return aCategory;
        }
    }

    public partial class CompanyLocation
    {
        /// <summary>
        /// LocationId is text made from the temporary id. CreateDate and ModifyDate come from two
        /// separate DateTime.Now reads, so they can differ by the time between the calls.
        /// </summary>
        public static CompanyLocation Create(PersistenceManager pPersMgr, long? pCompanyCode, string pStoreName, int pStationType, bool pIsWarehouse)
        {
            CompanyLocation aLocation = cTempIds.NewEntity<CompanyLocation>(pPersMgr);
            aLocation.LocationId = cTempIds.Next().ToString();
            aLocation.CompanyCode = pCompanyCode;
            aLocation.StoreName = pStoreName;
            aLocation.StationType = pStationType;
            aLocation.IsWarehouse = pIsWarehouse;
            aLocation.Inactive = false;
            aLocation.CreateDate = System.DateTime.Now;
            aLocation.ModifyDate = System.DateTime.Now;
            aLocation.AddToManager();
            return aLocation;
        }

        /// <summary>
        /// This reuses Create with an empty store name, station type 0 and no warehouse flag. It
        /// then links the new location to an address and an inventory group.
        /// </summary>
        public static CompanyLocation CreateDemo(PersistenceManager pPersMgr, long? pCompanyCode, long? pAddressId, long? pInvGroupId)
        {
            CompanyLocation aLocation = Create(pPersMgr, pCompanyCode, "", 0, false);
            aLocation.AddressId = pAddressId;
            aLocation.InvGroupId = pInvGroupId;
            return aLocation;
        }
    }

    public partial class Customer
    {
        /// <summary>
        /// Only the company and the zeroed sales totals are set. CustomerCode takes the next
        /// temporary id, a number here rather than text.
        /// </summary>
        public static Customer Create(PersistenceManager pPersMgr, long? pCompanyCode, long pEmployeeId)
        {
            Customer aCustomer = cTempIds.NewEntity<Customer>(pPersMgr);
            aCustomer.CustomerCode = cTempIds.Next();
            aCustomer.CompanyCode = pCompanyCode;
            aCustomer.TotalSales = 0;
            aCustomer.TotalItemsSold = 0;
            aCustomer.CreateDate = System.DateTime.Now;
            aCustomer.ModifyDate = System.DateTime.Now;
            aCustomer.AddToManager();
            return aCustomer;
        }
    }

    public partial class Departments
    {
        /// <summary>
        /// DepartmentCode takes the numeric temporary id directly, unlike CategoryCode, which
        /// stores it as text. Description repeats the name, and the department starts active.
        /// </summary>
        public static Departments Create(PersistenceManager pPersMgr, string pDepartmentName, long? pCompanyCode)
        {
            Departments aDepartment = cTempIds.NewEntity<Departments>(pPersMgr);
            aDepartment.DepartmentCode = cTempIds.Next();
            aDepartment.DepartmentName = pDepartmentName;
            aDepartment.Description = pDepartmentName;
            aDepartment.CompanyCode = pCompanyCode;
            aDepartment.Inactive = false;
            aDepartment.ModifyDate = System.DateTime.Now;
            aDepartment.AddToManager();
            return aDepartment;
        }

        /// <summary>The first category of this department in the cache, or null.</summary>
        public Categories Category
        {
            // The result is null when Categorieses is null and also when it is empty. Otherwise
            // the getter returns the element at index 0 of the cached list.
            get
            {
                ReadOnlyEntityList<Categories> aCategories = Categorieses;
                return aCategories != null && aCategories.Count > 0 ? aCategories[0] : null;
            }
        }
    }

    public partial class Employee
    {
        /// <summary>The security principal of the logged-in user (not stored).</summary>
        public IPrincipal Principal { get; set; }

        /// <summary>The roles given to this employee through EmployeeRole.</summary>
        public EntityList<Role> Roles
        {
            // A fresh EntityList is built on every read, so adding to or removing from the result
            // does not change EmployeeRoles. Links whose Role is the null entity are skipped, and
            // two links to the same role give that role twice.
            get
            {
                EntityList<Role> aRoles = new EntityList<Role>();
                foreach (EmployeeRole aLink in EmployeeRoles)
                {
                    if (!aLink.Role.IsNullEntity) aRoles.Add(aLink.Role);
                }
                return aRoles;
            }
        }
    }

    public partial class EmployeeAssignStore
    {
        /// <summary>
        /// This links an employee to an inventory group. The assignment starts active, with
        /// Inactive set to false.
        /// </summary>
        public static EmployeeAssignStore Create(PersistenceManager pPersMgr, long? pCompanyCode, long pEmployeeId, long pInvGroupId)
        {
            EmployeeAssignStore aAssign = cTempIds.NewEntity<EmployeeAssignStore>(pPersMgr);
            aAssign.Id = cTempIds.Next();
            aAssign.CompanyCode = pCompanyCode;
            aAssign.EmployeeId = pEmployeeId;
            aAssign.InvGroupId = pInvGroupId;
            aAssign.Inactive = false;
            aAssign.AddToManager();
            return aAssign;
        }
    }

    public partial class ExportHistory
    {
        /// <summary>
        /// The batch number and both ends of the time span come from the caller. Nothing on the
        /// ExportSet row, such as BatchCount or LastExportCutoff, is changed here.
        /// </summary>
        public static ExportHistory Create(PersistenceManager pPersMgr, long pExportSetId, DateTime pStart, DateTime pEnd, long pBatchNum)
        {
            ExportHistory aHistory = cTempIds.NewEntity<ExportHistory>(pPersMgr);
            aHistory.Id = cTempIds.Next();
            aHistory.ExportSetId = pExportSetId;
            aHistory.StartDateTime = pStart;
            aHistory.EndDateTime = pEnd;
            aHistory.BatchNum = pBatchNum;
            aHistory.ModifyDate = System.DateTime.Now;
            aHistory.AddToManager();
            return aHistory;
        }
    }

    public partial class ExportLog
    {
        /// <summary>
        /// TimeStamp is local DateTime.Now. The log row is tied to its set only by ExportSetId; no
        /// relation property is set.
        /// </summary>
        public static ExportLog Create(PersistenceManager pPersMgr, string pEvent, bool pIsError, long pExportSetId)
        {
            ExportLog aLog = cTempIds.NewEntity<ExportLog>(pPersMgr);
            aLog.Id = cTempIds.Next();
            aLog.Event = pEvent;
            aLog.IsError = pIsError;
            aLog.ExportSetId = pExportSetId;
            aLog.TimeStamp = System.DateTime.Now;
            aLog.AddToManager();
            return aLog;
        }
    }

    public partial class ExportSet
    {
        /// <summary>
        /// Only BatchCount, the cutoff and ModifyDate get values. The cutoff is DateTime.Today, so
        /// an export run on the day of creation starts from midnight. CompanyCode, Name and
        /// FieldDelimiter are left for the caller.
        /// </summary>
        public static ExportSet Create(PersistenceManager pPersMgr)
        {
            ExportSet aSet = cTempIds.NewEntity<ExportSet>(pPersMgr);
            aSet.Id = cTempIds.Next();
            aSet.BatchCount = 0;
            aSet.LastExportCutoff = System.DateTime.Today;
            aSet.ModifyDate = System.DateTime.Now;
            aSet.AddToManager();
            return aSet;
        }
    }

    public partial class ExportStores
    {
        /// <summary>
        /// The row points at both the ExportSet and the InvGroup by id. This is what makes it
        /// appear in ExportSet.ExportStoreses and in its own InvGroup property.
        /// </summary>
        public static ExportStores Create(PersistenceManager pPersMgr, long pExportSetId, long pInvGroupId, bool pInclude)
        {
            ExportStores aStore = cTempIds.NewEntity<ExportStores>(pPersMgr);
            aStore.Id = cTempIds.Next();
            aStore.ExportSetId = pExportSetId;
            aStore.InvGroupId = pInvGroupId;
            aStore.Include = pInclude;
            aStore.ModifyDate = System.DateTime.Now;
            aStore.AddToManager();
            return aStore;
        }
    }

    public partial class InvAvgCost
    {
        /// <summary>
        /// CurQty is a snapshot of LocationOHQty at the moment of creation; later changes to the
        /// quantity row do not carry over. Both arguments are dereferenced, so neither may be null.
        /// </summary>
        public static InvAvgCost Create(PersistenceManager pPersMgr, InvStoreQuantity pInvQty, ReceivingDetail pDetail)
        {
            InvAvgCost aAvgCost = cTempIds.NewEntity<InvAvgCost>(pPersMgr);
            aAvgCost.Id = cTempIds.Next();
            aAvgCost.CompanyCode = pInvQty.CompanyCode;
            aAvgCost.InvQtyId = pInvQty.Id;
            aAvgCost.ReceivingDetailId = pDetail.Id;
            aAvgCost.CurQty = pInvQty.LocationOHQty;
            aAvgCost.ModifyDate = System.DateTime.Now;
            aAvgCost.AddToManager();
            return aAvgCost;
        }
    }

    public partial class InvChangeHistory
    {
        /// <summary>
        /// CompanyCode comes from cCompany.CompanyCode rather than from an argument. The change
        /// time is the caller's pTimeStamp, not the current clock.
        /// </summary>
        public static InvChangeHistory Create(PersistenceManager pPersMgr, long pItemNum, DateTime pTimeStamp, string pFieldName, string pOldValue, string pNewValue)
        {
            InvChangeHistory aChange = cTempIds.NewEntity<InvChangeHistory>(pPersMgr);
            aChange.Id = cTempIds.Next();
            aChange.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aChange.ItemNum = pItemNum;
            aChange.TimeStamp = pTimeStamp;
            aChange.FieldName = pFieldName;
            aChange.OldValue = pOldValue;
            aChange.NewValue = pNewValue;
            aChange.AddToManager();
            return aChange;
        }
    }

    public partial class InvGroup
    {
        /// <summary>
        /// InvGroupId takes the next temporary id. CreateDate and ModifyDate come from two separate
        /// DateTime.Now reads.
        /// </summary>
        public static InvGroup CreateDemo(PersistenceManager pPersMgr, long? pCompanyCode, long? pAddressId, long? pTaxGroupId)
        {
            InvGroup aGroup = cTempIds.NewEntity<InvGroup>(pPersMgr);
            aGroup.InvGroupId = cTempIds.Next();
            aGroup.CompanyCode = pCompanyCode;
            aGroup.AddressId = pAddressId;
            aGroup.TaxGroupId = pTaxGroupId;
            aGroup.CreateDate = System.DateTime.Now;
            aGroup.ModifyDate = System.DateTime.Now;
            aGroup.AddToManager();
            return aGroup;
        }

        /// <summary>The first store-quantity row of this group in the cache, or null.</summary>
        public InvStoreQuantity InvNearest
        {
            // The result is null when the list is null or empty. Otherwise the getter returns
            // index 0 of the cached InvStoreQuantities.
            get
            {
                ReadOnlyEntityList<InvStoreQuantity> aQtys = InvStoreQuantities;
                return aQtys != null && aQtys.Count > 0 ? aQtys[0] : null;
            }
        }
    }

    public partial class InvPiTemplate
    {
        /// <summary>
        /// A new template starts active and carries only its company code.
        /// </summary>
        public static InvPiTemplate Create(PersistenceManager pPersMgr, long pCompanyCode)
        {
            InvPiTemplate aTemplate = cTempIds.NewEntity<InvPiTemplate>(pPersMgr);
            aTemplate.Id = cTempIds.Next();
            aTemplate.CompanyCode = pCompanyCode;
            aTemplate.Inactive = false;
            aTemplate.AddToManager();
            return aTemplate;
        }
    }

    public partial class InvQtyAudit
    {
        public static InvQtyAudit Create(PersistenceManager pPersMgr, long pInvQtyId, long pQtyOld, long pQtyDelta, long pCompanyCode)
        {
            InvQtyAudit aAudit = cTempIds.NewEntity<InvQtyAudit>(pPersMgr);
            aAudit.Id = cTempIds.Next();
            // InvQtyId is set before InvStoreQuantity is read on the next lines, because that
            // navigation follows this id to the quantity row.
            aAudit.InvQtyId = pInvQtyId;
            // The audit reports select and group by the item's store, department, category and vendor.
            InvStoreQuantity aQty = aAudit.InvStoreQuantity;
            // If the quantity row or its item cannot be found, the whole block is skipped. The
            // item, group, department, category and vendor fields then stay unset, and only the
            // quantities and stamps below are filled.
            Inventory aItem = aQty == null ? null : aQty.Inventory;
            if (aItem != null)
            {
                aAudit.ItemNum = aQty.ItemNum;
                aAudit.InvGroupId = aQty.InvGroupId;
                aAudit.Department = aItem.Departments == null ? null : aItem.Departments.Description;
                aAudit.Category = aItem.Categories == null ? null : aItem.Categories.Description;
                aAudit.Vendor = aItem.VendorInfo == null ? null : aItem.VendorInfo.Company;
                aAudit.VendorCode = aItem.VendorCode;
            }
            aAudit.QtyOld = pQtyOld;
            aAudit.QtyDelta = pQtyDelta;
            // QtyNew is derived rather than passed in. For example, QtyOld 10 and QtyDelta -3 give
            // 7.
            aAudit.QtyNew = pQtyOld + pQtyDelta;
            aAudit.CompanyCode = pCompanyCode;
            aAudit.Reverse = false;
            aAudit.TimeStamp = System.DateTime.Now;
            aAudit.ModifyDate = System.DateTime.Now;
            aAudit.AddToManager();
            return aAudit;
        }
    }

    public partial class InvStoreQuantity
    {
        /// <summary>
        /// Creation starts with OnOrderQty at 0 and the row active. ItemNum and InvGroupId are set
        /// before the lines that read Inventory and InvGroup, which follow those ids.
        /// </summary>
        public static InvStoreQuantity Create(PersistenceManager pPersMgr, string pLocationId, long pInvGroupId, long pItemNum, long pLocationOHQty, long pCompanyCode, int pMin, int pMax, bool pIsNew)
        {
            InvStoreQuantity aQty = cTempIds.NewEntity<InvStoreQuantity>(pPersMgr);
            aQty.Id = cTempIds.Next();
            aQty.LocationId = pLocationId;
            aQty.InvGroupId = pInvGroupId;
            aQty.ItemNum = pItemNum;
            // Barcode takes the item's Sku, not a row from Barcodes.
            aQty.Barcode = aQty.Inventory.Sku;
            aQty.TakeItemTexts(aQty.Inventory);
            // The store name is copied as text from the group's DisplayName, so a later rename of
            // the group is not reflected here.
            aQty.StoreName = aQty.InvGroup.DisplayName;
            aQty.LocationOHQty = pLocationOHQty;
            aQty.OnOrderQty = 0;
            aQty.CompanyCode = pCompanyCode;
            aQty.Min = pMin;
            aQty.Max = pMax;
            aQty.Inactive = false;
            aQty.ModifyDate = System.DateTime.Now;
            aQty.AddToManager();
            return aQty;
        }

        /// <summary>
        /// Takes the item's texts that the store row keeps: the JIT window groups the rows by them and the
        /// inventory BI lists their category, size and attribute (a missing item leaves them empty).
        /// </summary>
        public void TakeItemTexts(Inventory pItem)
        {
            // The texts are copied, not linked, so they keep the values the item had at the time
            // of the call.
            Description = pItem.Description;
            // The combined text is the item number, a space, then the description; for example
            // item 1042 "Blue Mug" gives "1042 Blue Mug". It is null when pItem is the null
            // entity.
            ItemNum_Description = pItem.IsNullEntity ? null : pItem.ItemNum + " " + pItem.Description;
            Size = pItem.Size;
            Attribute = pItem.Attribute;
            Category = pItem.CategoryName;
        }

        /// <summary>The item's department (through the item).</summary>
        public Departments Department
        {
            // The getter returns null when Inventory is null; otherwise it returns whatever
            // Departments gives for that item.
            get { return Inventory == null ? null : Inventory.Departments; }
        }

        /// <summary>The item's vendor (through the item).</summary>
        public Vendor Vendor1
        {
            // Like Department, this goes through the item, here to VendorInfo, and gives null when
            // Inventory is null.
            get { return Inventory == null ? null : Inventory.VendorInfo; }
        }

        /// <summary>The latest audit row of this quantity row in the cache, or null.</summary>
        public InvQtyAudit InventoryRow
        {
            get
            {
                ReadOnlyEntityList<InvQtyAudit> aAudits = InvQtyAudits;
                // The getter takes the last element of the cached list; with three audits it
                // returns index 2. It returns null when the list is null or empty.
                return aAudits != null && aAudits.Count > 0 ? aAudits[aAudits.Count - 1] : null;
            }
        }
    }

    public partial class InvVend
    {
        public static InvVend Create(PersistenceManager pPersMgr, long pCompanyCode, long pItemNum, string pVendorCode)
        {
            InvVend aInvVend = cTempIds.NewEntity<InvVend>(pPersMgr);
            aInvVend.Id = cTempIds.Next();
            aInvVend.CompanyCode = pCompanyCode;
            aInvVend.ItemNum = pItemNum;
            aInvVend.VendorCode = pVendorCode;
            aInvVend.ByCaseOnly = false;
            aInvVend.Inactive = false;
            aInvVend.AddToManager();
            return aInvVend;
        }
    }

    public partial class Inventory
    {
        /// <summary>
        /// Sku and ItemNumber both start as pSku. AvgCost starts at 0, and the item starts active.
        /// </summary>
        public static Inventory Create(PersistenceManager pPersMgr, string pDescription, string pSku, long? pCompanyCode, int pMin, bool pIsPackage, long pEmployeeId)
        {
            Inventory aItem = cTempIds.NewEntity<Inventory>(pPersMgr);
            aItem.ItemNum = cTempIds.Next();
            aItem.Description = pDescription;
            aItem.Sku = pSku;
            aItem.ItemNumber = pSku;
            aItem.CompanyCode = pCompanyCode;
            aItem.Min = pMin;
            aItem.IsPackage = pIsPackage;
            aItem.AvgCost = 0;
            aItem.Inactive = false;
            aItem.ModifyDate = System.DateTime.Now;
            aItem.AddToManager();
            return aItem;
        }

        /// <summary>
        /// The sub-item is built by Create from the parent's description and company, with Min 0
        /// and no package flag. ItemNumber is then overwritten with pItemNumber, and the sub-item
        /// is linked to the parent by UOMParentItemNum. The category and department codes are
        /// copied, so pParent must not be null.
        /// </summary>
        public static Inventory CreateUOMSubItem(PersistenceManager pPersMgr, string pSku, Inventory pParent, string pItemNumber, long pEmployeeId)
        {
            Inventory aItem = Create(pPersMgr, pParent.Description, pSku, pParent.CompanyCode, 0, false, pEmployeeId);
            aItem.ItemNumber = pItemNumber;
            aItem.IsUOMSubItem = true;
            aItem.UOMParentItemNum = pParent.ItemNum;
            aItem.CategoryCode = pParent.CategoryCode;
            aItem.DepartmentCode = pParent.DepartmentCode;
            return aItem;
        }

        /// <summary>The item's quantity row for an inventory group, from the cache; null when there is none.</summary>
        public InvStoreQuantity GetStoreQtyRecord(PersistenceManager pPersMgr, long? pCompanyCode, long pInvGroupId)
        {
            // The search is a linear scan over the item's cached store rows, returning the first
            // match. A null pCompanyCode matches a row of any company; otherwise CompanyCode must
            // be equal as well.
            foreach (InvStoreQuantity aQty in InvStoreQuantities)
            {
                if (aQty.InvGroupId == pInvGroupId && (pCompanyCode == null || aQty.CompanyCode == pCompanyCode)) return aQty;
            }
            return null;
        }
    }

    public partial class NonInvStorePrice
    {
        /// <summary>
        /// Only the keys and CreateDate are set. The price fields are left for the caller.
        /// </summary>
        public static NonInvStorePrice Create(PersistenceManager pPersMgr, long pCompanyCode, long pInvGroupId, long pItemNum)
        {
            NonInvStorePrice aPrice = cTempIds.NewEntity<NonInvStorePrice>(pPersMgr);
            aPrice.Id = cTempIds.Next();
            aPrice.CompanyCode = pCompanyCode;
            aPrice.InvGroupId = pInvGroupId;
            aPrice.ItemNum = pItemNum;
            aPrice.CreateDate = System.DateTime.Now;
            aPrice.AddToManager();
            return aPrice;
        }
    }

    public partial class PODetail
    {
        /// <summary>
        /// Both QtyDue and Quantity start at pQuantity, and QtyFullfiled starts at 0.
        /// </summary>
        public static PODetail Create(PersistenceManager pPersMgr, string pLocationId, long pPONum, long pItemNum, string pDescription, decimal pCost, decimal pLastCost, decimal pAvgCost, decimal pQuantity, long pPOId)
        {
            PODetail aDetail = cTempIds.NewEntity<PODetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.LocationId = pLocationId;
            aDetail.PONum = pPONum;
            aDetail.ItemNum = pItemNum;
            aDetail.Description = pDescription;
            aDetail.Cost = pCost;
            aDetail.AvgCost = pAvgCost;
            aDetail.Quantity = pQuantity;
            aDetail.QtyDue = pQuantity;
            aDetail.QtyFullfiled = 0;
            // The extended cost is pCost times pQuantity; for example 2.50 times 4 gives 10.00.
            aDetail.ExtCost = pCost * pQuantity;
            aDetail.POId = pPOId;
            aDetail.CreateDate = System.DateTime.Now;
            aDetail.ModifyDate = System.DateTime.Now;
            aDetail.AddToManager();
            // The line shows the item's number (its sku), as the PO wizard fills it.
            Inventory aItem = aDetail.Inventory;
            if (aItem != null)
            {
                aDetail.ItemNumber = aItem.Sku;
            }
            // SumHeader runs last, after the cost, quantity and ItemNumber of the new line are all
            // in place.
            aDetail.SumHeader();
            return aDetail;
        }
    }

    public partial class POHeader
    {
        /// <summary>
        /// Both EmployeeId and CreatedBy take pEmployeeId, and CompanyCode comes from
        /// cCompany.CompanyCode. The name and address copies below run after AddToManager.
        /// </summary>
        public static POHeader Create(PersistenceManager pPersMgr, string pLocationId, long pPONum, long pAddressId, long pEmployeeId, string pVendorCode)
        {
            POHeader aHeader = cTempIds.NewEntity<POHeader>(pPersMgr);
            aHeader.Id = cTempIds.Next();
            aHeader.LocationId = pLocationId;
            aHeader.PONum = pPONum;
            aHeader.AddressId = pAddressId;
            aHeader.EmployeeId = pEmployeeId;
            aHeader.CreatedBy = pEmployeeId;
            aHeader.VendorCode = pVendorCode;
            aHeader.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            // The full number is the trimmed LocationId, a hyphen, then PONum. For example " 12 "
            // and 345 give "12-345"; a null LocationId gives "-345".
            aHeader.PoNumFull = (pLocationId ?? "").Trim() + "-" + pPONum.ToString();
            aHeader.OrderDateTime = System.DateTime.Now;
            aHeader.CreateDate = System.DateTime.Now;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.Inactive = false;
            aHeader.AddToManager();
            // The order shows its workstation, its store and vendor by name, as the PO wizard fills them.
            CompanyLocation aStore = aHeader.CompanyLocation;
            if (aStore != null)
            {
                aHeader.StationName = aStore.StoreNum;
                aHeader.StoreName = aStore.StoreName;
            }
            Vendor aVendor = aHeader.Vendor;
            if (aVendor != null)
            {
                aHeader.VendorName = aVendor.VendorName;
                aHeader.VendorAbvName = aVendor.VendorAbvName;
            }
            // The ship-to address is the one AddressId points to, as the PO form fills it.
            Addresses aAddress = aHeader.Addresses;
            if (aAddress != null)
            {
                aHeader.Address1 = aAddress.Address1;
                aHeader.Address2 = aAddress.Address2;
                aHeader.City = aAddress.City;
                aHeader.State = aAddress.State;
                aHeader.Zip = aAddress.Zip;
            }
            return aHeader;
        }
    }

    public partial class RMADetail
    {
        /// <summary>
        /// CompanyCode comes from cCompany.CompanyCode. The item's texts are copied after
        /// AddToManager, as plain values that later item edits do not change.
        /// </summary>
        public static RMADetail Create(PersistenceManager pPersMgr, long pRMAHeaderId, long pItemNum, long pQuantity)
        {
            RMADetail aDetail = cTempIds.NewEntity<RMADetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.RMAHeaderId = pRMAHeaderId;
            aDetail.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aDetail.ItemNum = pItemNum;
            aDetail.Quantity = pQuantity;
            aDetail.AddToManager();
            // The return lists the item as it stands (the RMA grid and printout show these columns).
            Inventory aItem = aDetail.Inventory;
            if (aItem != null)
            {
                aDetail.ItemNumber = aItem.ItemNumber;
                aDetail.Description = aItem.Description;
                aDetail.Description2 = aItem.Description2;
                aDetail.Description3 = aItem.Description3;
                aDetail.Description4 = aItem.Description4;
                aDetail.Size = aItem.Size;
                aDetail.Attribute = aItem.Attribute;
                aDetail.VendorItemNum = aItem.VendorItemNum;
            }
            return aDetail;
        }
    }

    public partial class RMAHeader
    {
        /// <summary>
        /// The caller supplies the time stamp, while ModifyDate is the current clock. CompanyCode
        /// comes from cCompany.
        /// </summary>
        public static RMAHeader Create(PersistenceManager pPersMgr, string pLocationId, long pRMANum, long pInvGroupId, DateTime pTimeStamp)
        {
            RMAHeader aHeader = cTempIds.NewEntity<RMAHeader>(pPersMgr);
            aHeader.Id = cTempIds.Next();
            aHeader.LocationId = pLocationId;
            aHeader.RMANum = pRMANum;
            aHeader.InvGroupId = pInvGroupId;
            aHeader.TimeStamp = pTimeStamp;
            aHeader.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.AddToManager();
            return aHeader;
        }
    }

    public partial class ReceiptCharge
    {
        /// <summary>
        /// Every card field is stored exactly as passed. TimeStamp and TimeStampUTC come from
        /// separate clock reads, so they differ by the time zone offset plus the moment between the
        /// calls.
        /// </summary>
        public static ReceiptCharge Create(PersistenceManager pPersMgr, string pCardNum, string pApprovalCode, string pTransNum, long pTenderId, long pCompanyCode,
            string pCardType, string pLocationId, string pToken, string pTextResponse, string pAcqRefData, string pProcessData, string pInvoiceNumber)
        {
            ReceiptCharge aCharge = cTempIds.NewEntity<ReceiptCharge>(pPersMgr);
            aCharge.Id = cTempIds.Next();
            aCharge.CardNum = pCardNum;
            aCharge.ApprovalCode = pApprovalCode;
            aCharge.TransNum = pTransNum;
            aCharge.TenderID = pTenderId;
            aCharge.CompanyCode = pCompanyCode;
            aCharge.CardType = pCardType;
            aCharge.LocationId = pLocationId;
            aCharge.Token = pToken;
            aCharge.TextResponse = pTextResponse;
            aCharge.AcqRefData = pAcqRefData;
            aCharge.ProcessData = pProcessData;
            aCharge.InvoiceNumber = pInvoiceNumber;
            aCharge.CreateDate = System.DateTime.Now;
            aCharge.TimeStamp = System.DateTime.Now;
            aCharge.TimeStampUTC = System.DateTime.UtcNow;
            aCharge.AddToManager();
            return aCharge;
        }
    }

    public partial class ReceiptDetail
    {
        /// <summary>
        /// Most fields are copied from the header and the item, so both must be non-null. Price and
        /// OrigPrice both start at the item's price.
        /// </summary>
        public static ReceiptDetail Create(PersistenceManager pPersMgr, ReceiptHeader pHeader, Inventory pItem, long pInvGroupId, int pQuantity)
        {
            ReceiptDetail aDetail = cTempIds.NewEntity<ReceiptDetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.LocationId = pHeader.LocationId;
            aDetail.ReceiptNum = pHeader.ReceiptNum;
            aDetail.ReceiptNumFull = pHeader.ReceiptNumFull;
            aDetail.ReceiptType = pHeader.ReceiptType;
            aDetail.CompanyCode = pHeader.CompanyCode;
            aDetail.SaleDate = pHeader.ReceiptDateTime;
            aDetail.InvGroupId = pInvGroupId;
            aDetail.ItemNum = pItem.ItemNum;
            aDetail.ItemSku = pItem.Sku;
            aDetail.Description = pItem.Description;
            aDetail.CategoryCode = pItem.CategoryCode;
            aDetail.IsTaxable = pItem.IsTaxable;
            aDetail.Cost = pItem.Cost;
            aDetail.Price = pItem.Price;
            aDetail.OrigPrice = pItem.Price;
            aDetail.Quantity = pQuantity;
            // A null item price counts as 0. For example, price 3.00 and quantity 2 give 6.00, and
            // a null price gives 0.
            aDetail.ExtPrice = (pItem.Price ?? 0) * pQuantity;
            aDetail.CreateDate = System.DateTime.Now;
            aDetail.ModifyDate = System.DateTime.Now;
            aDetail.AddToManager();
            return aDetail;
        }
    }

    public partial class ReceiptHeader
    {
        /// <summary>
        /// ReceiptType starts as Sales, and CompanyCode comes from cCompany. The station fields
        /// below are filled after AddToManager.
        /// </summary>
        public static ReceiptHeader Create(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum)
        {
            ReceiptHeader aHeader = cTempIds.NewEntity<ReceiptHeader>(pPersMgr);
            aHeader.Id = cTempIds.Next();
            aHeader.LocationId = pLocationId;
            aHeader.ReceiptNum = pReceiptNum;
            aHeader.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aHeader.ReceiptType = (long)ReceiptTypeEnum.Sales;
            aHeader.ReceiptDateTime = System.DateTime.Now;
            aHeader.CreateDate = System.DateTime.Now;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.AddToManager();
            // The receipt shows its workstation, its store and its full number (workstation-number),
            // as the journal import names and lists them.
            CompanyLocation aStation = aHeader.CompanyLocation;
            // The check is against the null entity rather than null. When no station matches,
            // WkstName, StationName, StoreName and ReceiptNumFull stay unset.
            if (!aStation.IsNullEntity)
            {
                aHeader.WkstName = aStation.StoreNum;
                aHeader.StationName = aStation.StoreNum;
                aHeader.StoreName = aStation.InvGroup.DisplayName;
                // The full number uses StoreNum, not LocationId. For example, StoreNum "07" and
                // receipt 88 give "07-88".
                aHeader.ReceiptNumFull = (aStation.StoreNum ?? "").Trim() + "-" + pReceiptNum.ToString();
            }
            return aHeader;
        }
    }

    public partial class ReceiptStaff
    {
        /// <summary>
        /// This ties an employee to a receipt by LocationId and ReceiptNum, not by the receipt
        /// header's Id.
        /// </summary>
        public static ReceiptStaff Create(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum, long pEmployeeId, long? pCompanyCode)
        {
            ReceiptStaff aStaff = cTempIds.NewEntity<ReceiptStaff>(pPersMgr);
            aStaff.Id = cTempIds.Next();
            aStaff.LocationId = pLocationId;
            aStaff.ReceiptNum = pReceiptNum;
            aStaff.EmployeeId = pEmployeeId;
            aStaff.CompanyCode = pCompanyCode;
            aStaff.CreateDate = System.DateTime.Now;
            aStaff.AddToManager();
            return aStaff;
        }
    }

    public partial class ReceiptTender
    {
        /// <summary>
        /// The amount may be null and is stored as given. DateTime is the current local time.
        /// </summary>
        public static ReceiptTender Create(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum, long pTenderId, string pTenderType, decimal? pAmount, decimal pChange, long pEmployeeId)
        {
            ReceiptTender aTender = cTempIds.NewEntity<ReceiptTender>(pPersMgr);
            aTender.Id = cTempIds.Next();
            aTender.LocationId = pLocationId;
            aTender.ReceiptNum = pReceiptNum;
            aTender.TenderId = pTenderId;
            aTender.TenderType = pTenderType;
            aTender.Amount = pAmount;
            aTender.EmployeeId = pEmployeeId;
            aTender.DateTime = System.DateTime.Now;
            aTender.AddToManager();
            return aTender;
        }
    }

    public partial class ReceivingDetail
    {
        /// <summary>
        /// ReceiveDateTime is the current clock, and the line starts not reversed. ItemNumber is
        /// copied from the item's Sku after AddToManager.
        /// </summary>
        public static ReceivingDetail Create(PersistenceManager pPersMgr, string pLocationId, long pReceivingNum, long pItemNum, decimal pQuantity, string pBarcode, string pDescription)
        {
            ReceivingDetail aDetail = cTempIds.NewEntity<ReceivingDetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.LocationId = pLocationId;
            aDetail.ReceivingNum = pReceivingNum;
            aDetail.ItemNum = pItemNum;
            // The cast truncates toward zero, so 2.9 becomes 2. A value outside the int range
            // makes the decimal conversion throw OverflowException.
            aDetail.Quantity = (int)pQuantity;
            aDetail.Barcode = pBarcode;
            aDetail.Description = pDescription;
            aDetail.IsReversed = false;
            aDetail.ReceiveDateTime = System.DateTime.Now;
            aDetail.AddToManager();
            // The line shows the item's number (its sku), as a PO line does.
            Inventory aItem = aDetail.Inventory;
            if (aItem != null)
            {
                aDetail.ItemNumber = aItem.Sku;
            }
            return aDetail;
        }

        /// <summary>
        /// This builds the line with the overload above, then adds the inventory group.
        /// </summary>
        public static ReceivingDetail Create(PersistenceManager pPersMgr, string pLocationId, long pReceivingNum, long pItemNum, decimal pQuantity, string pBarcode, string pDescription, long pInvGroupId)
        {
            ReceivingDetail aDetail = Create(pPersMgr, pLocationId, pReceivingNum, pItemNum, pQuantity, pBarcode, pDescription);
            aDetail.InvGroupId = pInvGroupId;
            return aDetail;
        }
    }

    public partial class ReceivingHeader
    {
        /// <summary>
        /// This builds the header through CreateMisc and then adds the PO number. It is the PO
        /// variant of a receiving.
        /// </summary>
        public static ReceivingHeader Create(PersistenceManager pPersMgr, string pLocationId, long pReceivingNum, string pPOLocationId, long pPONum, long pAddressId, long pEmployeeId, string pVendorCode)
        {
            ReceivingHeader aHeader = CreateMisc(pPersMgr, pLocationId, pReceivingNum, pAddressId, pEmployeeId, pVendorCode);
            aHeader.PONum = pPONum;
            return aHeader;
        }

        /// <summary>
        /// EmployeeId and CreatedBy both take pEmployeeId, and CompanyCode comes from cCompany. The
        /// copies of the store, vendor and address run after AddToManager.
        /// </summary>
        public static ReceivingHeader CreateMisc(PersistenceManager pPersMgr, string pLocationId, long pReceivingNum, long pAddressId, long pEmployeeId, string pVendorCode)
        {
            ReceivingHeader aHeader = cTempIds.NewEntity<ReceivingHeader>(pPersMgr);
            aHeader.Id = cTempIds.Next();
            aHeader.LocationId = pLocationId;
            aHeader.ReceivingNum = pReceivingNum;
            aHeader.AddressId = pAddressId;
            aHeader.EmployeeId = pEmployeeId;
            aHeader.CreatedBy = pEmployeeId;
            aHeader.VendorCode = pVendorCode;
            aHeader.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aHeader.ReceiveDateTime = System.DateTime.Now;
            aHeader.CreateDate = System.DateTime.Now;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.AddToManager();
            // The receiving shows its workstation, its store, vendor by name and the ship-to address AddressId points to, as a PO does.
            CompanyLocation aStore = aHeader.CompanyLocation;
            if (aStore != null)
            {
                aHeader.StationName = aStore.StoreNum;
                aHeader.StoreName = aStore.StoreName;
            }
            Vendor aVendor = aHeader.Vendor;
            if (aVendor != null)
            {
                aHeader.VendorName = aVendor.VendorName;
                aHeader.VendorAbvName = aVendor.VendorAbvName;
            }
            // Unlike POHeader, which follows its Addresses navigation, this looks the address up
            // through pPersMgr with a query where AddressId equals pAddressId. If nothing is
            // found, the address fields stay unset.
            EntityQuery aQuery = new EntityQuery(typeof(Addresses));
            aQuery.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pAddressId);
            Addresses aAddress = pPersMgr.GetEntity<Addresses>(aQuery);
            if (aAddress != null)
            {
                aHeader.Address1 = aAddress.Address1;
                aHeader.Address2 = aAddress.Address2;
                aHeader.City = aAddress.City;
                aHeader.State = aAddress.State;
                aHeader.Zip = aAddress.Zip;
            }
            return aHeader;
        }
    }

    public partial class SaleCouponFilter
    {
        /// <summary>
        /// The base overload sets only the Id. The overloads below chain onto it and add the coupon
        /// link and the filter texts.
        /// </summary>
        public static SaleCouponFilter Create(PersistenceManager pPersMgr)
        {
            SaleCouponFilter aFilter = cTempIds.NewEntity<SaleCouponFilter>(pPersMgr);
            aFilter.Id = cTempIds.Next();
            aFilter.AddToManager();
            return aFilter;
        }

        /// <summary>
        /// This sets CouponId, the link used by a regular coupon; ComboCouponId stays unset.
        /// </summary>
        public static SaleCouponFilter Create(PersistenceManager pPersMgr, long pCouponId)
        {
            SaleCouponFilter aFilter = Create(pPersMgr);
            aFilter.CouponId = pCouponId;
            return aFilter;
        }

        /// <summary>
        /// This chains onto the overload above, then fills the field name and the description.
        /// </summary>
        public static SaleCouponFilter Create(PersistenceManager pPersMgr, long pCouponId, string pFilterDescription, string pFilterField)
        {
            SaleCouponFilter aFilter = Create(pPersMgr, pCouponId);
            aFilter.FilterField = pFilterField;
            aFilter.FilterDescription = pFilterDescription;
            return aFilter;
        }

        /// <summary>
        /// The combo variant sets ComboCouponId instead of CouponId, so the filter belongs to the
        /// combo side of the coupon.
        /// </summary>
        public static SaleCouponFilter CreateCombo(PersistenceManager pPersMgr, long pCouponId)
        {
            SaleCouponFilter aFilter = Create(pPersMgr);
            aFilter.ComboCouponId = pCouponId;
            return aFilter;
        }

        public static SaleCouponFilter CreateCombo(PersistenceManager pPersMgr, long pCouponId, string pFilterDescription, string pFilterField)
        {
            SaleCouponFilter aFilter = CreateCombo(pPersMgr, pCouponId);
            aFilter.FilterField = pFilterField;
            aFilter.FilterDescription = pFilterDescription;
            return aFilter;
        }
    }

    public partial class SaleCouponHeader
    {
        /// <summary>
        /// New coupons start enabled for the company in cCompany.CompanyCode.
        /// </summary>
        public static SaleCouponHeader Create(PersistenceManager pPersMgr)
        {
            SaleCouponHeader aHeader = cTempIds.NewEntity<SaleCouponHeader>(pPersMgr);
            aHeader.Id = cTempIds.Next();
            aHeader.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aHeader.IsEnabled = true;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.AddToManager();
            return aHeader;
        }

        /// <summary>
        /// The full overload calls the base Create, so IsEnabled, CompanyCode, Id and ModifyDate
        /// come from there. It then copies every argument onto the header.
        /// </summary>
        public static SaleCouponHeader Create(PersistenceManager pPersMgr, string pDisplayName, long pInvGroupId, bool pIsAutoApply, bool pIsWholeReceipt,
            decimal pAmount, bool pIsPerc, long pItemLimit, bool pApplyLowFirst, long pMinQty, bool pIsMixAndMatch, bool pComboDiscApplyBase,
            bool pComboUseFilters, long pComboDiscQty)
        {
            SaleCouponHeader aHeader = Create(pPersMgr);
            aHeader.DisplayName = pDisplayName;
            aHeader.InvGroupId = pInvGroupId;
            aHeader.IsAutoApply = pIsAutoApply;
            aHeader.IsWholeReceipt = pIsWholeReceipt;
            aHeader.Amount = pAmount;
            aHeader.IsPerc = pIsPerc;
            aHeader.ItemLimit = pItemLimit;
            aHeader.ApplyLowFirst = pApplyLowFirst;
            aHeader.MinQty = pMinQty;
            aHeader.IsMixAndMatch = pIsMixAndMatch;
            aHeader.ComboDiscApplyBase = pComboDiscApplyBase;
            aHeader.ComboUseFilters = pComboUseFilters;
            aHeader.ComboDiscQty = pComboDiscQty;
            return aHeader;
        }
    }

    public partial class SaleCouponItems
    {
        /// <summary>
        /// This links the row to a coupon by CouponId. ItemNum is left for the overload below.
        /// </summary>
        public static SaleCouponItems Create(PersistenceManager pPersMgr, long pCouponId)
        {
            SaleCouponItems aItem = cTempIds.NewEntity<SaleCouponItems>(pPersMgr);
            aItem.Id = cTempIds.Next();
            aItem.CouponId = pCouponId;
            aItem.AddToManager();
            return aItem;
        }

        public static SaleCouponItems Create(PersistenceManager pPersMgr, long pCouponId, long pItemNum)
        {
            SaleCouponItems aItem = Create(pPersMgr, pCouponId);
            aItem.ItemNum = pItemNum;
            return aItem;
        }

        /// <summary>
        /// This mirrors Create but sets ComboCouponId, so the row lists an item on the combo side.
        /// </summary>
        public static SaleCouponItems CreateCombo(PersistenceManager pPersMgr, long pCouponId)
        {
            SaleCouponItems aItem = cTempIds.NewEntity<SaleCouponItems>(pPersMgr);
            aItem.Id = cTempIds.Next();
            aItem.ComboCouponId = pCouponId;
            aItem.AddToManager();
            return aItem;
        }

        public static SaleCouponItems CreateCombo(PersistenceManager pPersMgr, long pCouponId, long pItemNum)
        {
            SaleCouponItems aItem = CreateCombo(pPersMgr, pCouponId);
            aItem.ItemNum = pItemNum;
            return aItem;
        }
    }

    public partial class ServiceItem
    {
        /// <summary>
        /// Only the Id and the company from cCompany are set.
        /// </summary>
        public static ServiceItem Create(PersistenceManager pPersMgr)
        {
            ServiceItem aItem = cTempIds.NewEntity<ServiceItem>(pPersMgr);
            aItem.Id = cTempIds.Next();
            aItem.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aItem.AddToManager();
            return aItem;
        }
    }

    public partial class SpeedPage
    {
        /// <summary>
        /// PageId, not Id, takes the temporary id. This is the value that SpeedPageItem.Create
        /// expects as pPageId.
        /// </summary>
        public static SpeedPage Create(PersistenceManager pPersMgr, long pSpeedMenuId, int pPosition, long pCompanyCode)
        {
            SpeedPage aPage = cTempIds.NewEntity<SpeedPage>(pPersMgr);
            aPage.PageId = cTempIds.Next();
            aPage.SpeedMenuId = pSpeedMenuId;
            aPage.Position = pPosition;
            aPage.CompanyCode = pCompanyCode;
            aPage.ModifyDate = System.DateTime.Now;
            aPage.AddToManager();
            return aPage;
        }
    }

    public partial class SpeedPageItem
    {
        /// <summary>
        /// pPageId ties the button to its page. Col and Row give its grid cell.
        /// </summary>
        public static SpeedPageItem Create(PersistenceManager pPersMgr, long pPageId, int pCol, int pRow, long pCompanyCode)
        {
            SpeedPageItem aItem = cTempIds.NewEntity<SpeedPageItem>(pPersMgr);
            aItem.Id = cTempIds.Next();
            aItem.PageId = pPageId;
            aItem.Col = pCol;
            aItem.Row = pRow;
            aItem.CompanyCode = pCompanyCode;
            aItem.AddToManager();
            return aItem;
        }
    }

    public partial class SubCategory
    {
        /// <summary>
        /// CompanyCode comes from cCompany, and Description repeats the name.
        /// </summary>
        public static SubCategory Create(PersistenceManager pPersMgr, string pSubCatgName)
        {
            SubCategory aSubCategory = cTempIds.NewEntity<SubCategory>(pPersMgr);
            aSubCategory.Id = cTempIds.Next();
            aSubCategory.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aSubCategory.SubCatgName = pSubCatgName;
            aSubCategory.Description = pSubCatgName;
            aSubCategory.ModifyDate = System.DateTime.Now;
            aSubCategory.AddToManager();
            return aSubCategory;
        }
    }

    public partial class TaxGroupItems
    {
        /// <summary>
        /// This links one tax detail into one tax group by their two ids.
        /// </summary>
        public static TaxGroupItems Create(PersistenceManager pPersMgr, long pTaxGroupId, long pTaxDetailId, long? pCompanyCode)
        {
            TaxGroupItems aItem = cTempIds.NewEntity<TaxGroupItems>(pPersMgr);
            aItem.Id = cTempIds.Next();
            aItem.TaxGroupId = pTaxGroupId;
            aItem.TaxDetailId = pTaxDetailId;
            aItem.CompanyCode = pCompanyCode;
            aItem.AddToManager();
            return aItem;
        }
    }

    public partial class TaxGroups
    {
        /// <summary>
        /// TaxGroupId takes the temporary id. The name is stored in TaxGroup.
        /// </summary>
        public static TaxGroups Create(PersistenceManager pPersMgr, string pTaxGroup, long? pCompanyCode)
        {
            TaxGroups aGroup = cTempIds.NewEntity<TaxGroups>(pPersMgr);
            aGroup.TaxGroupId = cTempIds.Next();
            aGroup.TaxGroup = pTaxGroup;
            aGroup.CompanyCode = pCompanyCode;
            aGroup.ModifyDate = System.DateTime.Now;
            aGroup.AddToManager();
            return aGroup;
        }
    }

    public partial class TenderType
    {
        /// <summary>
        /// Only the type text, the tender id and the company are written to the row.
        /// </summary>
        public static TenderType Create(PersistenceManager pPersMgr, string pTenderType, long pTenderId, bool pAffectsSales, bool pAllowReturn, long? pCompanyCode)
        {
            TenderType aType = cTempIds.NewEntity<TenderType>(pPersMgr);
            aType.Id = cTempIds.Next();
            aType.TenderType = pTenderType;
            aType.TenderId = pTenderId;
            aType.CompanyCode = pCompanyCode;
            aType.AddToManager();
            return aType;
        }
    }

    public partial class Tenders
    {
        /// <summary>
        /// Only the Id and the tender name are set.
        /// </summary>
        public static Tenders Create(PersistenceManager pPersMgr, string pTender)
        {
            Tenders aTender = cTempIds.NewEntity<Tenders>(pPersMgr);
            aTender.Id = cTempIds.Next();
            aTender.Tender = pTender;
            aTender.AddToManager();
            return aTender;
        }
    }

    public partial class TimeClock
    {
        /// <summary>
        /// The pay rate is fixed when the row is created, so later rate changes do not alter this
        /// entry.
        /// </summary>
        public static TimeClock Create(PersistenceManager pPersMgr, long pEmployeeId, string pLocationId, decimal pPayRate)
        {
            TimeClock aClock = cTempIds.NewEntity<TimeClock>(pPersMgr);
            aClock.Id = cTempIds.Next();
            aClock.EmployeeId = pEmployeeId;
            aClock.LocationId = pLocationId;
            aClock.PayRate = pPayRate;
            // The time-clock screens list and check overlaps within the signed-in user's company.
            aClock.CompanyCode = WindowsApplication2.Helper_Classes.cCompany.CompanyCode;
            aClock.CreateDate = System.DateTime.Now;
            aClock.ModifyDate = System.DateTime.Now;
            aClock.AddToManager();
            return aClock;
        }
    }

    public partial class TransferDetail
    {
        public static TransferDetail Create(PersistenceManager pPersMgr, long pCompanyCode, long pItemNum, long pQuantity)
        {
            TransferDetail aDetail = cTempIds.NewEntity<TransferDetail>(pPersMgr);
            aDetail.Id = cTempIds.Next();
            aDetail.CompanyCode = pCompanyCode;
            aDetail.ItemNum = pItemNum;
            // The item is read before AddToManager. When it is found, its Sku, description, size
            // and attribute are copied as text.
            Inventory aItem = aDetail.Inventory;
            if (aItem != null)
            {
                aDetail.Sku = aItem.Sku;
                aDetail.Description = aItem.Description;
                aDetail.Size = aItem.Size;
                aDetail.Attribute = aItem.Attribute;
            }
            aDetail.Quantity = pQuantity;
            // OrigQuantity keeps the starting amount, so a later change to Quantity can be
            // compared against it.
            aDetail.OrigQuantity = pQuantity;
            aDetail.CreateDate = System.DateTime.Now;
            aDetail.AddToManager();
            return aDetail;
        }
    }

    public partial class TransferHeader
    {
        /// <summary>
        /// All four status flags start false. The source and destination groups are set first, so
        /// the name lookups below can follow them.
        /// </summary>
        public static TransferHeader Create(PersistenceManager pPersMgr, string pStationName, long pCompanyCode, long pEmployeeId, long pInvGroupIdSource, long pInvGroupIdDest)
        {
            TransferHeader aHeader = cTempIds.NewEntity<TransferHeader>(pPersMgr);
            aHeader.TransferId = cTempIds.Next();
            aHeader.CompanyCode = pCompanyCode;
            aHeader.CreatedBy = pEmployeeId;
            aHeader.InvGroupIdSource = pInvGroupIdSource;
            aHeader.InvGroupIdDest = pInvGroupIdDest;
            // Both store names are copied from the InvGroup and InvGroup_1 navigations, and each
            // becomes null when its navigation returns null.
            aHeader.StoreNameSource = aHeader.InvGroup == null ? null : aHeader.InvGroup.DisplayName;
            aHeader.StoreNameDestination = aHeader.InvGroup_1 == null ? null : aHeader.InvGroup_1.DisplayName;
            aHeader.IsCanceled = false;
            aHeader.IsPOHold = false;
            aHeader.IsReceived = false;
            aHeader.IsShipped = false;
            aHeader.TransferDateTime = System.DateTime.Now;
            aHeader.CreateDate = System.DateTime.Now;
            aHeader.ModifyDate = System.DateTime.Now;
            aHeader.AddToManager();
            return aHeader;
        }
    }

    public partial class Vendor
    {
        /// <summary>
        /// VendorCode is text made from the temporary id. Both Company and VendorName take
        /// pCompany, while Name takes pName.
        /// </summary>
        public static Vendor Create(PersistenceManager pPersMgr, string pCompany, string pName, long? pCompanyCode)
        {
            Vendor aVendor = cTempIds.NewEntity<Vendor>(pPersMgr);
            aVendor.VendorCode = cTempIds.Next().ToString();
            aVendor.Company = pCompany;
            aVendor.VendorName = pCompany;
            aVendor.Name = pName;
            aVendor.CompanyCode = pCompanyCode;
            aVendor.Inactive = false;
            aVendor.ModifyDate = System.DateTime.Now;
            aVendor.AddToManager();
            return aVendor;
        }
    }

    public partial class WkstDailyTotal
    {
        /// <summary>
        /// All four running totals start at 0. Per the method name, these are the daily counts of
        /// one workstation in one group.
        /// </summary>
        public static WkstDailyTotal Create(PersistenceManager pPersMgr, string pLocationId, long pInvGroupId)
        {
            WkstDailyTotal aTotal = cTempIds.NewEntity<WkstDailyTotal>(pPersMgr);
            aTotal.Id = cTempIds.Next();
            aTotal.LocationId = pLocationId;
            aTotal.InvGroupId = pInvGroupId;
            aTotal.Total = 0;
            aTotal.Profit = 0;
            aTotal.QtyCount = 0;
            aTotal.ReceiptCount = 0;
            aTotal.ModifyDate = System.DateTime.Now;
            aTotal.AddToManager();
            return aTotal;
        }
    }

    public partial class WkstMothlyTotal
    {
        /// <summary>
        /// This matches WkstDailyTotal.Create field for field, with every counter starting at 0.
        /// </summary>
        public static WkstMothlyTotal Create(PersistenceManager pPersMgr, string pLocationId, long pInvGroupId)
        {
            WkstMothlyTotal aTotal = cTempIds.NewEntity<WkstMothlyTotal>(pPersMgr);
            aTotal.Id = cTempIds.Next();
            aTotal.LocationId = pLocationId;
            aTotal.InvGroupId = pInvGroupId;
            aTotal.Total = 0;
            aTotal.Profit = 0;
            aTotal.QtyCount = 0;
            aTotal.ReceiptCount = 0;
            aTotal.ModifyDate = System.DateTime.Now;
            aTotal.AddToManager();
            return aTotal;
        }
    }

    public partial class WkstWeeklyTotal
    {
        /// <summary>
        /// This matches WkstDailyTotal.Create field for field, with every counter starting at 0.
        /// </summary>
        public static WkstWeeklyTotal Create(PersistenceManager pPersMgr, string pLocationId, long pInvGroupId)
        {
            WkstWeeklyTotal aTotal = cTempIds.NewEntity<WkstWeeklyTotal>(pPersMgr);
            aTotal.Id = cTempIds.Next();
            aTotal.LocationId = pLocationId;
            aTotal.InvGroupId = pInvGroupId;
            aTotal.Total = 0;
            aTotal.Profit = 0;
            aTotal.QtyCount = 0;
            aTotal.ReceiptCount = 0;
            aTotal.ModifyDate = System.DateTime.Now;
            aTotal.AddToManager();
            return aTotal;
        }
    }

    public partial class ZipCodes
    {
        /// <summary>
        /// The city, state and zip texts are stored exactly as passed.
        /// </summary>
        public static ZipCodes Create(PersistenceManager pPersMgr, string pCity, string pState, string pZip)
        {
            ZipCodes aZip = cTempIds.NewEntity<ZipCodes>(pPersMgr);
            aZip.Id = cTempIds.Next();
            aZip.City = pCity;
            aZip.State = pState;
            aZip.Zip = pZip;
            aZip.ModifyDate = System.DateTime.Now;
            aZip.AddToManager();
            return aZip;
        }
    }

    public partial class Zout
    {
        public static Zout Create(PersistenceManager pPersMgr, string pLocationId, long pEmployeeId)
        {
            Zout aZout = cTempIds.NewEntity<Zout>(pPersMgr);
            aZout.Id = cTempIds.Next();
            aZout.LocationId = pLocationId;
            aZout.EmployeeId = pEmployeeId;
            // The Z-out names its employee by user name, the name the register's journal gives it.
            EntityQuery aQuery = new EntityQuery(typeof(Employee));
            aQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployeeId);
            // The employee is fetched through pPersMgr with a query where EmployeeId equals
            // pEmployeeId. When none is found, EmployeeName stays null.
            Employee aEmployee = pPersMgr.GetEntity<Employee>(aQuery);
            aZout.EmployeeName = aEmployee == null ? null : aEmployee.UserName;
            aZout.TimeStamp = System.DateTime.Now;
            aZout.ModifyDate = System.DateTime.Now;
            aZout.AddToManager();
            return aZout;
        }
    }

    public partial class ReceiptTender
    {
        /// <summary>The card charges of a gift card tender.</summary>
        public ReadOnlyEntityList<ReceiptCharge> GiftCardCharges
        {
            // The getter returns the tender's ReceiptCharges list as is, with no filtering by card
            // type.
            get { return ReceiptCharges; }
        }
    }

    public partial class ReceiptDetail
    {
        /// <summary>The kit components of the line's item.</summary>
        public IEnumerable<InvKitItems> KitItems
        {
            get
            {
                // When the line has no item, the getter returns a new empty list instead of null,
                // so callers can loop over the result without a check.
                if (Inventory == null) return new List<InvKitItems>();
                return Inventory.InvKitItemses;
            }
        }
    }
}
