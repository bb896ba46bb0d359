/*
 * Supplies fixed, ordered lists of model entity types from static methods that keep no state.
 * FixPersistenceOrder is the public entry point, and with its local flag set it returns the list
 * built by FixPersistenceOrderAlt. EmployeeTypes gives a short list of only company, security,
 * employee and role types. In the list FixPersistenceOrderAlt builds, a header type such as
 * SOHeader or POHeader comes before its matching detail types, and Inventory comes before InvVend
 * and Barcodes, so a caller that walks the list from the start meets those types first. Each call
 * builds a fresh List, so callers may reorder or trim the result without affecting later calls.
 */
namespace WindowsApplication2.Helper_Classes
{
    using System;
    using System.Collections.Generic;
    using IdeaBlade.Persistence;
    using Model;

    public partial class cPersistenceHelper
    {
        /// <summary>
        /// The result depends only on the local flag below, not on any argument or shared field, so
        /// repeated calls return lists with the same contents in the same order.
        /// </summary>
        public static List<Type> FixPersistenceOrder()
        {
            // The flag is set to true here and never changed, so the branch below is always taken
            // and the result is always FixPersistenceOrderAlt's list.
            bool newImportOrder = true;
            if (newImportOrder)
            {
                // The private builder creates a new list on every call, so no list instance is
                // shared between this method's callers.
                return FixPersistenceOrderAlt();
            }

            return new List<Type>
            {
                typeof(CompanyInfo),
                typeof(ZipCodes),
                typeof(InvTaxGroup),
                typeof(Categories),
                typeof(CustomerDiscLvls),
                typeof(Departments),
                typeof(DiscountLevel),
                typeof(PayTemplateHeader),
                typeof(ReceiptCharge),
                typeof(Role),
                typeof(SpeedMenu),
                typeof(SpeedPage),
                typeof(TaxGroups),
                typeof(TenderType),
                typeof(COAExport),
                typeof(COAImport),
                typeof(ExportFieldOrder),
                typeof(ExportSet),
                typeof(SubCategory),
                typeof(EstimateWork),
                typeof(ServiceItem),
                typeof(ServiceObject),
                typeof(ServiceWork),
                typeof(TaxDepartment),
                typeof(Addresses),
                typeof(Customer),
                typeof(Employee),
                typeof(InvGroup),
                typeof(Vendor),
                typeof(CustomerAddress),
                typeof(CommissionLevels),
                typeof(EmployeeAddress),
                typeof(EmployeeCommissionHistory),
                typeof(EmployeeRole),
                typeof(InvQtyAudit),
                typeof(PayType),
                typeof(ReceiptTender),
                typeof(ExportHistory),
                typeof(ExportLog),
                typeof(ServiceTender),
                typeof(CompanyLocation),
                typeof(SaleCouponHeader),
                typeof(ExportStores),
                typeof(ServiceCharge),
                typeof(Style),
                typeof(VendorAddress),
                typeof(APPayment)
                ,typeof(ReceiptStaff),
                typeof(TimeClock),
                typeof(Zout)
                , typeof(EstimateHeader)
                 ,typeof(ServiceHeader)
                ,typeof(Inventory)
                ,typeof(SOHeader)
                ,typeof(Barcodes)
                , typeof(InvCostPriceHistory)
                ,typeof(InvSN)
                ,typeof(InvStoreQuantity)
                , typeof(InvVend),
                typeof(ReceiptDetail),
                typeof(SaleCouponItems)
                , typeof(SpeedPageItem)
                ,typeof(EstimateDetail)
                ,typeof(ServiceDetail)
                ,typeof(InvKitItems)
                ,typeof(PackagesGroup)
                ,typeof(PackagesItem)
                ,typeof(ReceiptPackItem)
                ,typeof(POHeader)
                ,typeof(SODetail)
                ,typeof(SOPayment)
                ,typeof(ReceiptHeader)
                ,typeof(POAddress)
                ,typeof(PODetail)
                ,typeof(ReceivingHeader)
                ,typeof(TransferHeader)
                ,typeof(ReceivingDetail)
                ,typeof(ReceivingReverse)
                ,typeof(TransferDetail)
                ,typeof(SaleCouponFilter)
                ,typeof(TaxGroupItems)
                ,typeof(PayTemplateDetail)
            };
        }

        /// <summary>
        /// Puts CompanyInfo, SecurityRights, ZipCodes and Addresses first. Next come customers, the
        /// catalogue and inventory, employees and roles, and then taxes and tenders. Sales,
        /// service, purchasing, receiving and transfer documents follow. The list ends with export,
        /// account and payment types, then POAddress and InvPiTemplate. Because FixPersistenceOrder
        /// returns this list, any entry added, removed or moved here changes what every caller of
        /// FixPersistenceOrder receives.
        /// </summary>
        private static List<Type> FixPersistenceOrderAlt()
        {
            // Within each document group the header type comes before its dependants. For example,
            // SOHeader comes before SODetail and SOPayment, ReceiptHeader before ReceiptDetail,
            // ReceiptTender and ReceiptCharge, and ReceivingHeader before ReceivingDetail and
            // ReceivingReverse. A caller that processes the list in order therefore handles each
            // header before its details.
            return new List<Type>
                       {
                           typeof (CompanyInfo),
                           typeof (SecurityRights),
                           typeof (ZipCodes),
                           typeof (Addresses),
                           typeof (SpeedMenu),
                           typeof (TaxGroups),
                           typeof (InvGroup),
                           typeof (CompanyLocation),
                           typeof (Zout),
                           typeof (Customer),
                           typeof (CustomerAddress),
                           typeof (DiscountLevel),
                           typeof (Departments),
                           typeof (Categories),
                           typeof (SubCategory),
                           typeof (Vendor),
                           typeof (Style),
                           typeof (InvTaxGroup),
                           typeof (Inventory),
                           typeof (StyleSize),
                           typeof (StyleAttr),
                           typeof (InvVend),
                           typeof (Barcodes),
                           typeof (Employee),
                           typeof (TimeClock),
                           typeof (Role),
                           typeof (EmployeeAddress),
                           typeof (EmployeeCommissionHistory),
                           typeof (EmployeeRole),
                           typeof (RoleRights),
                           typeof (SpeedPage),
                           typeof (TaxesDetail),
                           typeof (TaxGroupItems),
                           typeof (Tenders),
                           typeof (TenderType),
                           typeof (TaxDepartment),
                           typeof (TaxCategory),
                           typeof (CustomerDiscLvls),
                           typeof (CommissionLevels),
                           typeof (InvKitItems),
                           typeof (InvStoreQuantity),
                           typeof (InvQtyAudit),
                           typeof (SaleCouponHeader),
                           typeof (SaleCouponFilter),
                           typeof (SaleCouponItems),
                           typeof (ServiceObject),
                           typeof (EstimateHeader),
                           typeof (EstimateDetail),
                           typeof (ServiceItem),
                           typeof (EstimateWork),
                           typeof (ServiceHeader),
                           typeof (ServiceDetail),
                           typeof (ServiceWork),
                           typeof (ServiceTender),
                           typeof (ServiceCharge),
                           typeof (SOHeader),
                           typeof (SODetail),
                           typeof (SOPayment),
                           typeof (ReceiptHeader),
                           typeof (ReceiptDetail),
                           typeof (ReceiptTender),
                           typeof (ReceiptCharge),
                           typeof (ReceiptStaff),
                           typeof (SpeedPageItem),
                           typeof (PackagesGroup),
                           typeof (PackagesItem),
                           typeof (ReceiptPackItem),
                           typeof (POHeader),
                           typeof (PODetail),
                           typeof (ReceivingHeader),
                           typeof (ReceivingDetail),
                           typeof (ReceivingReverse),
                           typeof (InvAvgCost),
                           typeof (TransferHeader),
                           typeof (TransferDetail),
                           typeof (InvSN),
                           typeof (InvChangeHistory),
                           typeof (PayTemplateHeader),
                           typeof (PayTemplateDetail),
                           typeof (ChartOfAccounts),
                           typeof (ExportSet),
                           typeof (ExportStores),
                           typeof (ExportLog),
                           typeof (ExportFiles),
                           typeof (ExportFields),
                           typeof (ExportFieldOrder),
                           typeof (ExportHistory),
                           typeof (COAImport),
                           typeof (COAExport),
                           typeof (PayType),
                           typeof (VendorAddress),
                           typeof (APPayment),
                           typeof (InvCostPriceHistory),
                           typeof (POAddress),
                           typeof (InvPiTemplate)
                       };
        }

        /// <summary>
        /// Returns a subset of FixPersistenceOrderAlt's list in the same relative order.
        /// CompanyInfo and SecurityRights lead, as they do there, and Employee, Role, EmployeeRole
        /// and RoleRights follow in the same sequence they have there. A caller that handles only
        /// these types therefore meets them in the same order as one walking the full list.
        /// </summary>
        public static List<Type> EmployeeTypes()
        {
            // Like the other builder, this creates a new list on each call and reads no state, so
            // its contents change only by editing these entries. Keeping them in the full list's
            // relative order means an edit to one list's order may need the same edit in the
            // other.
            return new List<Type>
                       {
                           typeof(CompanyInfo),
                           typeof(SecurityRights),
                           typeof (Employee),
                           typeof (Role),
                           typeof (EmployeeRole),
                           typeof (RoleRights)
                       };
        }
    }

}
