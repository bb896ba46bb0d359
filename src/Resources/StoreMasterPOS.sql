-- Database schema of the program for PostgreSQL: one table per entity of the model (src/Model).
-- Identifiers are quoted (case-sensitive); constraint names are the ones the program looks for in save errors.

-- Run by the program's create-database path (UiHelper.CreateDatabase, on the server's maintenance
-- database) the script first makes the database that path looks up afterwards and moves into it.
-- psql skips this block (loading into a database made beforehand, as the scripts do).
\if false
CREATE DATABASE RealtimePOS
GO
USE RealtimePOS
GO
\endif

CREATE TABLE "NextId" (
    "TableName" varchar(100) NOT NULL,
    "NextId" bigint NOT NULL,
    CONSTRAINT "PK_NextId" PRIMARY KEY ("TableName")
);

CREATE TABLE "APPayment" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "CheckNum" text,
    "Comments" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "InvoiceNum" text,
    "IsDiscount" boolean,
    "IsReversed" boolean,
    "PaymentDate" timestamp,
    "VendorCode" varchar(50),
    CONSTRAINT "PK_APPayment" PRIMARY KEY ("Id")
);

CREATE TABLE "Addresses" (
    "AddressId" bigint NOT NULL,
    "Address1" text,
    "Address2" text,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "Zip" text,
    "ZipId" bigint,
    CONSTRAINT "PK_Addresses" PRIMARY KEY ("AddressId")
);

CREATE TABLE "Barcodes" (
    "Id" bigint NOT NULL,
    "Barcode" text,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "ItemNum" bigint,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_Barcodes" PRIMARY KEY ("Id")
);

CREATE TABLE "COAExport" (
    "Id" bigint NOT NULL,
    "AccountName" text,
    "COAId" bigint,
    "CompanyCode" bigint,
    "GLAccountNumber" text,
    "ModifyDate" timestamp,
    "COAImportId" bigint,
    "ExportSetId" bigint,
    CONSTRAINT "PK_COAExport" PRIMARY KEY ("Id")
);

CREATE TABLE "COAImport" (
    "Id" bigint NOT NULL,
    "AccountName" text,
    "AccountNumber" text,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "ExportSetId" bigint,
    CONSTRAINT "PK_COAImport" PRIMARY KEY ("Id")
);

CREATE TABLE "CashDrawerAudit" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "LocationId" varchar(50),
    "TimeStamp" timestamp,
    "EmployeeId" bigint,
    CONSTRAINT "PK_CashDrawerAudit" PRIMARY KEY ("Id")
);

CREATE TABLE "CashDrawerCount" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "FiftyDollarCount" integer,
    "FiveCentCount" integer,
    "FiveDollarCount" integer,
    "OneCentCount" integer,
    "OneDollarCount" integer,
    "OneHundredDollarCount" integer,
    "OtherDenomCount" integer,
    "StoreName" text,
    "TenCentCount" integer,
    "TenDollarCount" integer,
    "TimeStamp" timestamp,
    "TotalAmount" numeric(19,4),
    "TwentyDollarCount" integer,
    "TwentyFiveCentCount" integer,
    "WkstName" text,
    CONSTRAINT "PK_CashDrawerCount" PRIMARY KEY ("Id")
);

CREATE TABLE "Categories" (
    "CategoryCode" varchar(50) NOT NULL,
    "CategoryName" text,
    "CompanyCode" bigint,
    "DepartmentCode" bigint,
    "DepartmentName" text,
    "Description" text,
    "Inactive" boolean,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_Categories" PRIMARY KEY ("CategoryCode")
);

CREATE TABLE "ChartOfAccounts" (
    "Id" bigint NOT NULL,
    "ExportType" integer,
    "Name" text,
    CONSTRAINT "PK_ChartOfAccounts" PRIMARY KEY ("Id")
);

CREATE TABLE "CommissionLevels" (
    "Id" bigint NOT NULL,
    "EndAmount" numeric(19,4),
    "Percentage" numeric(19,4),
    "StartAmount" numeric(19,4),
    "EmployeeId" bigint,
    CONSTRAINT "PK_Commission" PRIMARY KEY ("Id")
);

CREATE TABLE "CompanyInfo" (
    "CompanyCode" bigint NOT NULL,
    "Active" boolean,
    "ActivateCode" text,
    "Activated" boolean,
    "AllowCashReturn" boolean,
    "AllowCreditReturn" boolean,
    "AllowMultiPO" boolean,
    "AllowMultiVendor" boolean,
    "AllowStoreCredit" boolean,
    "Attr2Label" text,
    "AttrLabel" text,
    "CommissionType" text,
    "CompanyName" text,
    "CustTrackDate1Label" text,
    "CustTrackDate2Label" text,
    "CustTrackDate3Label" text,
    "CustTrackDate4Label" text,
    "CustTrackDate5Label" text,
    "CustUDF1Label" text,
    "CustUDF2Label" text,
    "CustUDF3Label" text,
    "D2Label" text,
    "D3Label" text,
    "D4Label" text,
    "DomainKey" text,
    "EmpRestrictStore" boolean,
    "EnableEstimates" boolean,
    "EnableSalesOrders" boolean,
    "EnableServiceOrders" boolean,
    "EnableTransfers" boolean,
    "EstimateDisclaimer" text,
    "InvUDF1Label" text,
    "InvUDF2Label" text,
    "InvUDF3Label" text,
    "InvUDF4Label" text,
    "InvUDF5Label" text,
    "IsTesting" boolean,
    "MaintenanceThrough" timestamp,
    "MaxStores" integer,
    "MaxWarehouses" integer,
    "Motto" text,
    "PingIpAddress" text,
    "PoRemark" text,
    "PrintBarcodeOnReceipt" boolean,
    "PrintCompanyNameOnReceipt" boolean,
    "ReceiptNotes1Label" text,
    "ReceiptNotes2Label" text,
    "ReceiptNotes4Label" text,
    "ReceiptNotesLongLabel" text,
    "ReceitpNotes3Label" text,
    "RegBackOffice" smallint,
    "RemoteBaseUrl" text,
    "RemotePersistanceEnabled" boolean,
    "ReturnRequiresCustomer" boolean,
    "SaleRequiresCustomer" boolean,
    "ServiceDisclaimer" text,
    "ServiceObjectLabel1" text,
    "ServiceObjectLabel2" text,
    "ServiceObjectLabel3" text,
    "ServiceObjectLabel4" text,
    "ServiceObjectLabel5" text,
    "ShowAttr2" boolean,
    "StartDayOfWeek" text,
    "UseDataSourceKey" boolean,
    "ValidationKey" text,
    CONSTRAINT "PK_CompanyInfo" PRIMARY KEY ("CompanyCode")
);

CREATE TABLE "CompanyLocation" (
    "LocationId" varchar(50) NOT NULL,
    "ActiveFromDate" timestamp,
    "ActiveToDate" timestamp,
    "AddressId" bigint,
    "AllowHeadOffice" boolean,
    "AllowPI" boolean,
    "AllowPOS" boolean,
    "AutoPrintReceipt" boolean,
    "CashDrawerCode" text,
    "ClearKey" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "DrawerIsOpen" boolean,
    "DrawerMustBeOpen" boolean,
    "DrawerOpenAmount" numeric(19,4),
    "Fax" text,
    "Inactive" boolean,
    "InvGroupId" bigint,
    "IsWarehouse" boolean,
    "LabelPrinter" text,
    "LabelSize" text,
    "ModifyDate" timestamp,
    "NextReceiptNum" text,
    "Phone" text,
    "PrinterName" text,
    "StationType" integer,
    "StoreName" text,
    "StoreNum" text,
    "TaxGroupId" bigint,
    "TimesActivated" integer,
    "UseSpeedMenu" boolean,
    "UserComputerNameHO" text,
    "ValidationKey" text,
    "ValidationKeyHO" text,
    CONSTRAINT "PK_CompanyAddress" PRIMARY KEY ("LocationId")
);

CREATE TABLE "Customer" (
    "CustomerCode" bigint NOT NULL,
    "AccountNumber" text,
    "Address1" text,
    "Address2" text,
    "AddressId" bigint,
    "AllowOnAccount" boolean,
    "City" text,
    "CityStateZip" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CustomerId" text,
    "Email" text,
    "ExtId" text,
    "Fax" text,
    "FirstName" text,
    "FullName" text,
    "IsCatgDisc" boolean,
    "IsGlobalDisc" boolean,
    "IsTaxExempt" boolean,
    "LastARPayment" timestamp,
    "LastName" text,
    "LastSaleDate" timestamp,
    "Last_FirstName" text,
    "Mobile" text,
    "ModifyDate" timestamp,
    "OnAccountBalance" numeric(19,4),
    "OnAccountLimit" numeric(19,4),
    "Phone" text,
    "ReferalName" text,
    "ReferalTypeId" bigint,
    "State" text,
    "TempTotal" numeric(19,4),
    "TotalItemsSold" numeric(19,4),
    "TotalSales" numeric(19,4),
    "TrackDate1" timestamp,
    "TrackDate2" timestamp,
    "TrackDate3" timestamp,
    "TrackDate4" timestamp,
    "TrackDate5" timestamp,
    "Zip" text,
    CONSTRAINT "PK_Customer" PRIMARY KEY ("CustomerCode")
);

CREATE TABLE "CustomerAddress" (
    "Id" bigint NOT NULL,
    "Address1" text,
    "Address2" text,
    "AddressId" bigint,
    "City" text,
    "Companycode" bigint,
    "CustomerCode" bigint,
    "State" text,
    "TaxGroupId" bigint,
    "Zip" text,
    CONSTRAINT "PK_CustomerAddress" PRIMARY KEY ("Id")
);

CREATE TABLE "CustomerDiscLvls" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "CustomerCode" bigint,
    CONSTRAINT "PK_CustomerDiscLvls" PRIMARY KEY ("Id")
);

CREATE TABLE "DB_Upgrade" (
    "Id" bigint NOT NULL,
    "TimeStamp" timestamp,
    "UpgradeScript" text,
    "Version" bigint,
    CONSTRAINT "PK_DB_Upgrade" PRIMARY KEY ("Id")
);

CREATE TABLE "DB_Version" (
    "Id" bigint NOT NULL,
    "TimeStamp" timestamp,
    "Version" bigint,
    CONSTRAINT "PK_DB_Version" PRIMARY KEY ("Id")
);

CREATE TABLE "DashCatgSales" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_DashCatgSales" PRIMARY KEY ("Id")
);

CREATE TABLE "Departments" (
    "DepartmentCode" bigint NOT NULL,
    "CompanyCode" bigint,
    "DepartmentName" text,
    "Description" text,
    "Inactive" boolean,
    "MarkupCostMaintain" boolean,
    "MarkupCostPerc" numeric(19,4),
    "ModifyDate" timestamp,
    CONSTRAINT "PK_Departments" PRIMARY KEY ("DepartmentCode")
);

CREATE TABLE "DiscountLevel" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_DiscountLevels" PRIMARY KEY ("Id")
);

CREATE TABLE "Employee" (
    "EmployeeId" bigint NOT NULL,
    "CompanyCode" bigint,
    "FirstName" text,
    "FlatCommission" numeric(19,4),
    "FullName" text,
    "HourlyPayRate" numeric(19,4),
    "IsClockedIn" boolean,
    "IsFlatCommission" boolean,
    "IsSysadmin" boolean,
    "LastName" text,
    "ModifyDate" timestamp,
    "Password" text,
    "UserName" text,
    "UsesCommissionLevels" boolean,
    "MustChangePassword" boolean,
    "Inactive" boolean,
    CONSTRAINT "PK_Employee" PRIMARY KEY ("EmployeeId")
);

CREATE TABLE "EmployeeAddress" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_EmployeeAddress" PRIMARY KEY ("Id")
);

CREATE TABLE "EmployeeAssignStore" (
    "Id" bigint NOT NULL,
    "EmployeeId" bigint,
    "Inactive" boolean,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    CONSTRAINT "PK_EmployeeAssignStore" PRIMARY KEY ("Id")
);

CREATE TABLE "EmployeeCommissionHistory" (
    "Id" bigint NOT NULL,
    "EmployeeId" bigint,
    CONSTRAINT "PK_EmployeeCommissionHistory" PRIMARY KEY ("Id")
);

CREATE TABLE "EmployeeRole" (
    "Id" bigint NOT NULL,
    "EmployeeId" bigint,
    "RoleId" bigint,
    CONSTRAINT "PK_EmployeeRole" PRIMARY KEY ("Id")
);

CREATE TABLE "EstimateDetail" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "EstimateHeaderId" bigint,
    "ItemNum" bigint,
    "Quantity" numeric(19,4),
    "ItemNumber" text,
    "Description" text,
    "Price" numeric(19,4),
    "ExtPrice" numeric(19,4),
    "DiscPercAndOrigAmount" text,
    CONSTRAINT "PK_EstimateDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "EstimateHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "CustomerCode" bigint,
    "CustomerLast_FirstName" text,
    "EmployeeId" bigint,
    "EmployeeUserName" text,
    "EstimateNum_Full" text,
    "ServiceObjectId" bigint,
    "EstimateNum_Wkst" text,
    "EstimateDate" timestamp,
    "DiscAmountTotal" numeric(19,4),
    "Address1" text,
    "CityStateZip" text,
    "Phone" text,
    "CustomerAddress1" text,
    "CustomerPhone" text,
    "CustomerMobile" text,
    "EmployeeName" text,
    "SubTotal" numeric(19,4),
    "Tax" numeric(19,4),
    "Total" numeric(19,4),
    "ItemDescriptor1" text,
    "ItemDescriptor2" text,
    "ItemDescriptor3" text,
    "ItemDescriptor4" text,
    "ItemDescriptor5" text,
    CONSTRAINT "PK_EstimateHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "EstimateWork" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "EstimateHeaderId" bigint,
    "ServiceItemId" bigint,
    "HoursActual" numeric(19,4),
    "Description" text,
    "PriceActual" numeric(19,4),
    "ExtPrice" numeric(19,4),
    "Comments" text,
    "DiscPercAndOrigAmount" text,
    CONSTRAINT "PK_EstimateWork" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportFieldOrder" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "ExportSetId" bigint,
    CONSTRAINT "PK_ExportFieldOrder" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportFields" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_ExportFields" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportFiles" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_ExportFiles" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportHistory" (
    "Id" bigint NOT NULL,
    "BatchNum" bigint,
    "CompanyCode" bigint,
    "EndDateTime" timestamp,
    "ExportSetId" bigint,
    "ModifyDate" timestamp,
    "StartDateTime" timestamp,
    CONSTRAINT "PK_ExportHistory" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportLog" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "Event" text,
    "ExportSetId" bigint,
    "IsError" boolean,
    "TimeStamp" timestamp,
    CONSTRAINT "PK_ExportLog" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportSet" (
    "Id" bigint NOT NULL,
    "BatchCount" bigint,
    "CompanyCode" bigint,
    "FieldDelimiter" text,
    "IsInternalAR" boolean,
    "LastExportCutoff" timestamp,
    "ModifyDate" timestamp,
    "Name" text,
    CONSTRAINT "PK_ExportSet" PRIMARY KEY ("Id")
);

CREATE TABLE "ExportStores" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "Include" boolean,
    "ModifyDate" timestamp,
    "ExportSetId" bigint,
    "InvGroupId" bigint,
    CONSTRAINT "PK_ExportStores" PRIMARY KEY ("Id")
);

CREATE TABLE "GiftCardHeader" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "AuthorizationCode" text,
    "CardNumber" text,
    "InvGroupId" bigint,
    "SaleDate" timestamp,
    "TransType" text,
    CONSTRAINT "PK_GiftCardHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "GiftCardTender" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "GCHeaderId" bigint,
    "TenderId" bigint,
    "TenderType" text,
    CONSTRAINT "PK_GiftCardTender" PRIMARY KEY ("Id")
);

CREATE TABLE "InvAvgCost" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "CurQty" numeric(19,4),
    "ModifyDate" timestamp,
    "InvQtyId" bigint,
    "ReceivingDetailId" bigint,
    CONSTRAINT "PK_InvAvgCost" PRIMARY KEY ("Id")
);

CREATE TABLE "InvChangeHistory" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "EmployeeId" bigint,
    "FieldName" text,
    "ItemNum" bigint,
    "NewValue" text,
    "OldValue" text,
    "SkuDescription" text,
    "TimeStamp" timestamp,
    CONSTRAINT "PK_InvChangeHistory" PRIMARY KEY ("Id")
);

CREATE TABLE "InvCostPriceHistory" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_InvCostPriceHistory" PRIMARY KEY ("Id")
);

CREATE TABLE "InvGroup" (
    "InvGroupId" bigint NOT NULL,
    "Address1" text,
    "Address2" text,
    "AddressId" bigint,
    "AllowCash" boolean,
    "AllowCheck" boolean,
    "AllowCredit" boolean,
    "AllowGiftCard" boolean,
    "CanHandleWebOrders" boolean,
    "CanReceiveDefectiveTransfers" boolean,
    "City" text,
    "CityStateZip" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "DepositMinPerc" numeric(19,4),
    "DisallowCashReturn" boolean,
    "DisallowCreditReturn" boolean,
    "DisallowStoreCredit" boolean,
    "DisplayName" text,
    "EnableSimpleReturns" boolean,
    "InvGroupCode" text,
    "IsWarehouse" boolean,
    "IsWebInventory" boolean,
    "ModifyDate" timestamp,
    "PIEndDate" timestamp,
    "PIStartDate" timestamp,
    "Phone" text,
    "ReceiptDiscLine" text,
    "ReceiptLayout" text,
    "RegionName" text,
    "ShowMasterItemList" boolean,
    "SpeedMenuId" bigint,
    "State" text,
    "TaxGroupId" bigint,
    "Zip" text,
    CONSTRAINT "PK_InvGroup" PRIMARY KEY ("InvGroupId")
);

CREATE TABLE "InvKitItems" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ItemNum" bigint,
    "KitParentItemNum" bigint,
    "ModifyDate" timestamp,
    "Quantity" bigint,
    CONSTRAINT "PK_InvKitItems" PRIMARY KEY ("Id")
);

CREATE TABLE "InvPiTemplate" (
    "Id" bigint NOT NULL,
    "ColNumBarcode" bigint,
    "ColNumDate" bigint,
    "ColNumDateTime" bigint,
    "ColNumQty" bigint,
    "ColNumTime" bigint,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Name" text,
    CONSTRAINT "PK_InvPiTemplate" PRIMARY KEY ("Id")
);

CREATE TABLE "InvQtyAudit" (
    "Id" bigint NOT NULL,
    "Category" text,
    "CompanyCode" bigint,
    "CreationPointId" text,
    "Department" text,
    "DocumentNumFull" text,
    "InvGroupId" bigint,
    "InvQtyId" bigint,
    "ItemNum" bigint,
    "LocationId" text,
    "ModifiedBy" bigint,
    "ModifyDate" timestamp,
    "ProgramName" text,
    "QtyDelta" bigint,
    "QtyNew" bigint,
    "QtyOld" bigint,
    "Reverse" boolean,
    "Source" text,
    "TimeStamp" timestamp,
    "UniqueKey" text,
    "Vendor" text,
    "VendorCode" varchar(50),
    CONSTRAINT "PK_InvQtyAudit" PRIMARY KEY ("Id")
);

CREATE TABLE "InvSN" (
    "InvSNId" bigint NOT NULL,
    "CompanyCode" bigint,
    "CustomerName" text,
    "InTransit" boolean,
    "InvGroupId" bigint,
    "InvQtyId" bigint,
    "IsSold" boolean,
    "ItemNum" bigint,
    "ItemNumber" text,
    "ModifyDate" timestamp,
    "ReceiptDetailId" bigint,
    "ReceiptNumber" text,
    "ReceiveDate" timestamp,
    "ReceiveDetailId" bigint,
    "SaleDate" timestamp,
    "Sn" text,
    "StoreName" text,
    "WkstName" text,
    "CustomerCode" bigint,
    "ReturnDetailId" bigint,
    "SODetailId" bigint,
    "ServiceObjectId" bigint,
    "TransferDetailId" bigint,
    CONSTRAINT "PK_InvSN" PRIMARY KEY ("InvSNId")
);

CREATE TABLE "InvStoreQuantity" (
    "Id" bigint NOT NULL,
    "Attribute" text,
    "Barcode" text,
    "Category" text,
    "CompanyCode" bigint,
    "Cost" numeric(19,4),
    "DefectiveQty" bigint,
    "DemoQty" numeric(19,4),
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "Inactive" boolean,
    "InTransitDefective" bigint,
    "InvGroupId" bigint,
    "IsWebOnly" boolean,
    "ItemNum" bigint,
    "ItemNum_Description" text,
    "JITValue" bigint,
    "JITValueMax" bigint,
    "LastRcvd" timestamp,
    "LastRcvdQty" bigint,
    "LastSold" timestamp,
    "LocationId" varchar(50),
    "LocationOHQty" bigint,
    "Max" numeric(19,4),
    "Min" numeric(19,4),
    "ModifyDate" timestamp,
    "OnOrderQty" bigint,
    "PhysCount" bigint,
    "Price" numeric(19,4),
    "Qty_TO" bigint,
    "Size" text,
    "StoreName" text,
    "StorePrice" numeric(19,4),
    "SurplusMax" bigint,
    "SurplusMin" bigint,
    CONSTRAINT "PK_InvStoreQuantity_1" PRIMARY KEY ("Id")
);

CREATE TABLE "InvTaxGroup" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_InvTaxGroup" PRIMARY KEY ("Id")
);

CREATE TABLE "InvVend" (
    "Id" bigint NOT NULL,
    "ByCaseOnly" boolean,
    "CaseQty" numeric(19,4),
    "CompanyCode" bigint,
    "Inactive" boolean,
    "ItemNum" bigint,
    "VendorCode" varchar(50),
    "VendorCost" numeric(19,4),
    "VendorItemName" text,
    CONSTRAINT "PK_InvVend" PRIMARY KEY ("Id")
);

CREATE TABLE "Inventory" (
    "ItemNum" bigint NOT NULL,
    "ApplyRestockingFee" boolean,
    "Attribute" text,
    "Attribute2" text,
    "AvgCost" numeric(19,4),
    "CategoryCode" varchar(50),
    "CategoryName" text,
    "CompanyCode" bigint,
    "CompanyInvAvgCost" numeric(19,4),
    "CompanyOnOrderQty" numeric(19,4),
    "CompanyQty" numeric(19,4),
    "Cost" numeric(19,4),
    "DefaultReturnType" text,
    "DefaultVendorItemNum" text,
    "Dep_Cat_Sub" text,
    "DepartmentCode" bigint,
    "DeptName" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "EnforceSN" boolean,
    "Inactive" boolean,
    "InitialMarkup" numeric(19,4),
    "InitialMarkupAmt" numeric(19,4),
    "InitialPrice" numeric(19,4),
    "InitialPriceLocked" boolean,
    "IsARPayment" boolean,
    "IsFlashItem" boolean,
    "IsFoodItem" boolean,
    "IsKit" boolean,
    "IsNonInventory" boolean,
    "IsPackage" boolean,
    "IsStyleMainItem" boolean,
    "IsTaxable" boolean,
    "IsUOMSubItem" boolean,
    "IsWebItem" boolean,
    "IsWebOnly" boolean,
    "ItemNumber" text,
    "LastCost" numeric(19,4),
    "MSRP" numeric(19,4),
    "MarkupCost" numeric(19,4),
    "MarkupCostMaintain" boolean,
    "MarkupCostPerc" numeric(19,4),
    "Max" integer,
    "MfgPartNum" text,
    "Min" integer,
    "MinPrice" numeric(19,4),
    "ModifyDate" timestamp,
    "NonReturnable" boolean,
    "Nondiscount" boolean,
    "Notes" text,
    "NotesInternal" text,
    "Price" numeric(19,4),
    "PriceLevel1" numeric(19,4),
    "PriceLevel2" numeric(19,4),
    "PriceLevel3" numeric(19,4),
    "PriceLevel4" numeric(19,4),
    "PriceLevel5" numeric(19,4),
    "SellByWeight" boolean,
    "SellByWeightUnit" text,
    "Size" text,
    "Sku" text,
    "StyleDescription" text,
    "StyleParentItemNum" bigint,
    "SubCategoryId" bigint,
    "SubCategoryName" text,
    "TempQty" numeric(19,4),
    "UOMParentItemNum" bigint,
    "UOMQtyMultiplyer" numeric(19,4),
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "UseUnitOfMeasure" boolean,
    "UseUOMPrompt" boolean,
    "VendorAbvName" text,
    "VendorCode" varchar(50),
    "VendorItemNum" text,
    "VendorName" text,
    CONSTRAINT "PK_Inventory" PRIMARY KEY ("ItemNum")
);

CREATE TABLE "NonInvStorePrice" (
    "Id" bigint NOT NULL,
    "CreateDate" timestamp,
    "ItemNum" bigint,
    "StorePrice" numeric(19,4),
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    CONSTRAINT "PK_NonInvStorePrice" PRIMARY KEY ("Id")
);

CREATE TABLE "POAddress" (
    "Id" bigint NOT NULL,
    "POId" bigint,
    CONSTRAINT "PK_POAddress" PRIMARY KEY ("Id")
);

CREATE TABLE "PODetail" (
    "Id" bigint NOT NULL,
    "AvgCost" numeric(19,4),
    "Cost" numeric(19,4),
    "CreateDate" timestamp,
    "Description" text,
    "Description2" text,
    "ExtCost" numeric(19,4),
    "FlashItemNum" text,
    "InvGroupId" bigint,
    "ItemNum" bigint,
    "ItemNumber" text,
    "LocationId" text,
    "ModifyDate" timestamp,
    "Notes" text,
    "POId" bigint,
    "PONum" bigint,
    "QtyDue" numeric(19,4),
    "QtyFullfiled" numeric(19,4),
    "QtyReceiveTemp" numeric(19,4),
    "Quantity" numeric(19,4),
    "ReceiveNotes" text,
    "RetailPrice" numeric(19,4),
    CONSTRAINT "PK_Purchase_order_detail" PRIMARY KEY ("Id")
);

CREATE TABLE "POHeader" (
    "Id" bigint NOT NULL,
    "Address1" text,
    "Address2" text,
    "AddressId" bigint,
    "CancelDate" timestamp,
    "City" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CreatedBy" numeric(19,4),
    "EmployeeId" bigint,
    "Freight" numeric(19,4),
    "Inactive" boolean,
    "IsLocked" boolean,
    "ItemCost" numeric(19,4),
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "OrderDateTime" timestamp,
    "PONum" bigint,
    "Paid" boolean,
    "ParentPOLocation" varchar(50),
    "ParentPONum" bigint,
    "PoNumFull" text,
    "PrintPo" boolean,
    "Printed" boolean,
    "QtyDue" numeric(19,4),
    "QtyTotal" numeric(19,4),
    "SOFromText" text,
    "SOId" bigint,
    "SONum" text,
    "State" text,
    "StationName" text,
    "Status" text,
    "StoreName" text,
    "Terms" text,
    "Total" numeric(19,4),
    "VendorAbvName" text,
    "VendorAddress1" text,
    "VendorAddress2" text,
    "VendorBillingTerms" numeric(19,4),
    "VendorCityStateZip" text,
    "VendorCode" varchar(50),
    "VendorName" text,
    "VendorPhone" text,
    "Zip" text,
    CONSTRAINT "PK_Purchase_order_header" PRIMARY KEY ("Id")
);

CREATE TABLE "PackagesGroup" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_PackagesGroup" PRIMARY KEY ("Id")
);

CREATE TABLE "PackagesItem" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "PackagesGroupId" bigint,
    CONSTRAINT "PK_PackagesItem" PRIMARY KEY ("Id")
);

CREATE TABLE "PayTemplateDetail" (
    "Id" bigint NOT NULL,
    "PayTemplateHeaderId" bigint,
    CONSTRAINT "PK_PayTemplateDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "PayTemplateHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    CONSTRAINT "PK_PayTemplateHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "PayType" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_PayType" PRIMARY KEY ("Id")
);

CREATE TABLE "RMADetail" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "Attribute" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "ItemNum" bigint,
    "ItemNumber" text,
    "Notes" text,
    "Quantity" bigint,
    "RMAHeaderId" bigint,
    "Size" text,
    "VendorItemNum" text,
    CONSTRAINT "PK_RMADetail" PRIMARY KEY ("Id")
);

CREATE TABLE "RMAHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "Comment" text,
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "RMANum" bigint,
    "RMANumFull" text,
    "StoreName" text,
    "TimeStamp" timestamp,
    "VendorAbvName" text,
    "VendorCode" varchar(50),
    "VendorName" text,
    "VendorRMANum" text,
    "InvGroupId" bigint,
    CONSTRAINT "PK_RMAHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptCharge" (
    "Id" bigint NOT NULL,
    "CardType" text,
    "CreateDate" timestamp,
    "TenderID" bigint,
    "TimeStamp" timestamp,
    "TimeStampUTC" timestamp,
    "CardNum" text,
    "ApprovalCode" text,
    "TransNum" text,
    "CompanyCode" bigint,
    "LocationId" text,
    "Token" text,
    "TextResponse" text,
    "AcqRefData" text,
    "ProcessData" text,
    "InvoiceNumber" text,
    "MaskedCardNumber" text,
    "Amount" numeric(19,4),
    CONSTRAINT "PK_ReceiptCredit" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptDetail" (
    "Id" bigint NOT NULL,
    "Attribute" text,
    "Barcode" text,
    "CategoryCode" text,
    "CategoryName" text,
    "CompanyCode" bigint,
    "Cost" numeric(19,4),
    "CreateDate" timestamp,
    "DepartmentName" text,
    "Description" text,
    "DiscAmount" numeric(19,4),
    "DiscPerc" numeric(19,4),
    "EmployeeId" bigint,
    "ExtPrice" numeric(19,4),
    "ExtPriceAdj" numeric(19,4),
    "InvGroupId" bigint,
    "IsARPayment" boolean,
    "IsGCActivation" boolean,
    "IsTaxable" boolean,
    "ItemNum" bigint,
    "ItemSku" text,
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "OrigPrice" numeric(19,4),
    "Price" numeric(19,4),
    "PriceAdj" numeric(19,4),
    "Quantity" numeric(19,4),
    "ReceiptNum" bigint,
    "ReceiptNumFull" text,
    "ReceiptType" bigint,
    "SaleCouponHeaderId" bigint,
    "SaleDate" timestamp,
    "Size" text,
    "StoreName" text,
    "Tax" numeric(19,4),
    "TimeSold" timestamp,
    "VendorName" text,
    "WkstName" text,
    "InvSNId" bigint,
    CONSTRAINT "PK_ReceiptDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptGiftCard" (
    "Id" bigint NOT NULL,
    "AuthorizationCode" text,
    "Balance" numeric(19,4),
    "MaskedCardNum" text,
    "ReceiptDetailId" bigint,
    "ReceiptTenderId" bigint,
    CONSTRAINT "PK_ReceiptGiftCard" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptHeader" (
    "Id" bigint NOT NULL,
    "CashierUserName" text,
    "ChangeDue" numeric(19,4),
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CreatedBy" bigint,
    "CustomerCode" bigint,
    "EstimateHeaderId" bigint,
    "EstimateNum_Wkst" text,
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "Notes1" text,
    "Notes2" text,
    "Notes3" text,
    "Notes4" text,
    "NotesLong" text,
    "OrigRecId" bigint,
    "ReceiptDateTime" timestamp,
    "ReceiptDiscAmt" numeric(19,4),
    "ReceiptNum" bigint,
    "ReceiptNumFull" text,
    "ReceiptType" bigint,
    "ReferalName" text,
    "ReferalTypeId" bigint,
    "StationName" text,
    "StoreName" text,
    "SubTotal" numeric(19,4),
    "SubTotalAdj" numeric(19,4),
    "Tax" numeric(19,4),
    "TenderAmount" numeric(19,4),
    "Total" numeric(19,4),
    "TotalARPayments" numeric(19,4),
    "TotalDiscounts" integer,
    "TotalItemCount" numeric(19,4),
    "TotalSalesWTax" numeric(19,4),
    "WkstName" text,
    CONSTRAINT "PK_ReceiptHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptPackItem" (
    "Id" bigint NOT NULL,
    "ReceiptDetailId" bigint,
    CONSTRAINT "PK_ReceiptPackItem" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptStaff" (
    "Id" bigint NOT NULL,
    "CommMultiplyer" numeric(19,4),
    "CommissionEarned" numeric(19,4),
    "CreateDate" timestamp,
    "EmpSpiffAmt" numeric(19,4),
    "EmployeeId" bigint,
    "ReceiptNum" bigint,
    "CompanyCode" bigint,
    "LocationId" varchar(50),
    CONSTRAINT "PK_ReceiptStaff" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceiptTender" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "CompanyCode" bigint,
    "DateTime" timestamp,
    "LocationId" varchar(50),
    "OfflineCardType" text,
    "Reason" text,
    "ReceiptNum" bigint,
    "TenderId" bigint,
    "TenderType" text,
    "EmployeeId" bigint,
    CONSTRAINT "PK_ReceiptTender" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceivingDetail" (
    "Id" bigint NOT NULL,
    "Barcode" text,
    "Cost" numeric(19,4),
    "Description" text,
    "Description2" text,
    "ExtCost" numeric(19,4),
    "FlashItemNum" text,
    "Freight" integer,
    "InvGroupId" bigint,
    "IsReversed" boolean,
    "ItemNum" bigint,
    "ItemNumber" text,
    "LocationId" varchar(50),
    "Notes" text,
    "OldAvgCost" numeric(19,4),
    "OldLastCost" numeric(19,4),
    "OldOnHand" bigint,
    "OrigCost" numeric(19,4),
    "Quantity" integer,
    "ReceiveDateTime" timestamp,
    "ReceivingNum" bigint,
    CONSTRAINT "PK_ReceivingDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceivingHeader" (
    "Id" bigint NOT NULL,
    "Address1" text,
    "Address2" text,
    "City" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CreatedBy" numeric(19,4),
    "EmployeeId" bigint,
    "InvoiceNum" text,
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "POId" bigint,
    "PONum" bigint,
    "ReceiveDateTime" timestamp,
    "ReceivingNum" bigint,
    "State" text,
    "StationName" text,
    "StoreName" text,
    "TotalCost" numeric(19,4),
    "TotalFreight" numeric(19,4),
    "TotalItemCount" numeric(19,4),
    "VendorAbvName" text,
    "VendorCode" varchar(50),
    "VendorName" text,
    "Zip" text,
    "AddressId" bigint,
    CONSTRAINT "PK_ReceivingHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "ReceivingReverse" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_ReceivingReverse" PRIMARY KEY ("Id")
);

CREATE TABLE "ReferalType" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    CONSTRAINT "PK_ReferalType" PRIMARY KEY ("Id")
);

CREATE TABLE "RequestStockDetail" (
    "Id" bigint NOT NULL,
    "Attribute" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "ItemNum" bigint,
    "ItemNumber" text,
    "Quantity" numeric(19,4),
    "RequestHeaderId" bigint,
    "Size" text,
    CONSTRAINT "PK_RequestStockDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "RequestStockHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_RequestStockHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "Role" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "MaxDiscPerc" numeric(19,4),
    "Name" text,
    CONSTRAINT "PK_Role" PRIMARY KEY ("Id")
);

CREATE TABLE "RoleRights" (
    "AssignId" bigint NOT NULL,
    "Authorized" boolean,
    "RoleId" bigint,
    "RightsId" bigint,
    CONSTRAINT "PK_RoleRights" PRIMARY KEY ("AssignId")
);

CREATE TABLE "SODetail" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "ExtPrice" numeric(19,4),
    "FlashDescription" text,
    "FlashItemNum" text,
    "ItemNum" bigint,
    "ModifyDate" timestamp,
    "Notes" text,
    "OrderCompleteDate" timestamp,
    "Price" numeric(19,4),
    "QtyDue" bigint,
    "QtyReceived" bigint,
    "QtyReturned" bigint,
    "Quantity" bigint,
    "ReturnQty" numeric(19,4),
    "SOId" bigint,
    CONSTRAINT "PK_SODetail" PRIMARY KEY ("Id")
);

CREATE TABLE "SOHeader" (
    "Id" bigint NOT NULL,
    "CashierId" bigint,
    "CashierUsername" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CustomerCode" bigint,
    "EmployeeId" bigint,
    "FillThroughPO" boolean,
    "InvGroupId" bigint,
    "InvGroupName" text,
    "IsVoided" boolean,
    "LocationId" text,
    "ModifyDate" timestamp,
    "Notes1" text,
    "Notes2" text,
    "Notes3" text,
    "Notes4" text,
    "NotesLong" text,
    "OrderComplete" boolean,
    "OrderCompleteDate" timestamp,
    "OrderDate" timestamp,
    "RequestFill" boolean,
    "SONum" bigint,
    "ShipToAddressId" bigint,
    "ShipToCustomer" boolean,
    "SoNum" text,
    "SoNumFull" text,
    "SubTotal" numeric(19,4),
    "Tax" numeric(19,4),
    "Total" numeric(19,4),
    "TotalDeposits" numeric(19,4),
    "VendorId" bigint,
    CONSTRAINT "PK_SOHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "SOPayment" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "LocationId" text,
    "ModifyDate" timestamp,
    "PaymentDate" timestamp,
    "SOId" bigint,
    "Tax" numeric(19,4),
    "TenderId" bigint,
    "TenderType" text,
    CONSTRAINT "PK_SOPayment" PRIMARY KEY ("Id")
);

CREATE TABLE "SaleCouponFilter" (
    "Id" bigint NOT NULL,
    "CouponId" bigint,
    "FilterDescription" text,
    "FilterField" text,
    "ComboCouponId" bigint,
    CONSTRAINT "PK_SaleCouponFilter" PRIMARY KEY ("Id")
);

CREATE TABLE "SaleCouponHeader" (
    "Id" bigint NOT NULL,
    "AllowFriday" boolean,
    "AllowMonday" boolean,
    "AllowPrice" boolean,
    "AllowPrice1" boolean,
    "AllowPrice2" boolean,
    "AllowPrice3" boolean,
    "AllowPrice4" boolean,
    "AllowPrice5" boolean,
    "AllowSaturday" boolean,
    "AllowSunday" boolean,
    "AllowThursday" boolean,
    "AllowTuesday" boolean,
    "AllowWednesday" boolean,
    "AlwaysValid" boolean,
    "Amount" numeric(19,4),
    "ApplyLowFirst" boolean,
    "ComboDiscApplyBase" boolean,
    "ComboDiscQty" bigint,
    "ComboUseFilters" boolean,
    "CompanyCode" bigint,
    "DisplayName" text,
    "EndDate" timestamp,
    "InvGroupId" bigint,
    "IsAutoApply" boolean,
    "IsEnabled" boolean,
    "IsMixAndMatch" boolean,
    "IsPerc" boolean,
    "IsWholeReceipt" boolean,
    "ItemLimit" bigint,
    "MinAmt" numeric(19,4),
    "MinQty" bigint,
    "ModifyDate" timestamp,
    "PromptCashier" boolean,
    "StartDate" timestamp,
    "UseFilters" boolean,
    "UseValidation" boolean,
    "ValidationCode" text,
    CONSTRAINT "PK_SaleCouponHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "SaleCouponItems" (
    "Id" bigint NOT NULL,
    "ItemNum" bigint,
    "CouponId" bigint,
    "ComboCouponId" bigint,
    CONSTRAINT "PK_SaleCouponItems" PRIMARY KEY ("Id")
);

CREATE TABLE "SecurityRights" (
    "Id" bigint NOT NULL,
    "RightsDescription" text,
    "RightsId" bigint,
    CONSTRAINT "PK_SecurityRights" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceCharge" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ServiceTenderId" bigint,
    CONSTRAINT "PK_ServiceCharge" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceDetail" (
    "Id" bigint NOT NULL,
    "Barcode" text,
    "CompanyCode" bigint,
    "Description" text,
    "ExtPrice" numeric(19,4),
    "ItemNum" bigint,
    "Price" numeric(19,4),
    "Quantity" numeric(19,4),
    "ServiceHeaderId" bigint,
    CONSTRAINT "PK_ServiceDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "CompleteDate" timestamp,
    "CustomerCode" bigint,
    "EmployeeId" bigint,
    "EstimateHeaderId" bigint,
    "InvGroupId" bigint,
    "IsComplete" boolean,
    "LocationId" text,
    "ServiceNum" bigint,
    "ServiceNum_Wkst" text,
    "ServiceObjectId" bigint,
    "StartDate" timestamp,
    "StoreName" text,
    "SubTotalActual" numeric(19,4),
    "TaxActual" numeric(19,4),
    "TotalActual" numeric(19,4),
    "WkstName" text,
    CONSTRAINT "PK_ServiceHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceItem" (
    "Id" bigint NOT NULL,
    "Comments" text,
    "CompanyCode" bigint,
    "Description" text,
    "HoursEstimate" integer,
    "LaborCost" numeric(19,4),
    "PriceEstimate" numeric(19,4),
    "ServiceNum" text,
    CONSTRAINT "PK_ServiceItem" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceObject" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "CustomerCode" bigint,
    CONSTRAINT "PK_ServiceObject" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceTender" (
    "Id" bigint NOT NULL,
    "Amount" numeric(19,4),
    "EmployeeId" bigint,
    "CompanyCode" bigint,
    "ServiceHeaderId" bigint,
    CONSTRAINT "PK_ServiceTender" PRIMARY KEY ("Id")
);

CREATE TABLE "ServiceWork" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "ServiceHeaderId" bigint,
    "ServiceItemId" bigint,
    CONSTRAINT "PK_ServiceWork" PRIMARY KEY ("Id")
);

CREATE TABLE "SpeedMenu" (
    "SpeedMenuId" bigint NOT NULL,
    "CompanyCode" bigint,
    "DisplayName" text,
    "ModifyDate" timestamp,
    CONSTRAINT "PK_SpeedMenu" PRIMARY KEY ("SpeedMenuId")
);

CREATE TABLE "SpeedPage" (
    "PageId" bigint NOT NULL,
    "AffectsInv" boolean,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "PageName" text,
    "Position" integer,
    "SpeedMenuId" bigint,
    CONSTRAINT "PK_SpeedPage" PRIMARY KEY ("PageId")
);

CREATE TABLE "SpeedPageItem" (
    "Id" bigint NOT NULL,
    "Col" integer,
    "ColorArgb" integer,
    "CompanyCode" bigint,
    "ItemNum" bigint,
    "PageId" bigint,
    "Row" integer,
    CONSTRAINT "PK_SpeedPageItem" PRIMARY KEY ("Id")
);

CREATE TABLE "Style" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_Style" PRIMARY KEY ("Id")
);

CREATE TABLE "StyleAttr" (
    "Id" bigint NOT NULL,
    "ItemNum" bigint,
    CONSTRAINT "PK_StyleAttr" PRIMARY KEY ("Id")
);

CREATE TABLE "StyleSize" (
    "Id" bigint NOT NULL,
    "ItemNum" bigint,
    CONSTRAINT "PK_StyleSize" PRIMARY KEY ("Id")
);

CREATE TABLE "StyleTemplate" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    CONSTRAINT "PK_StyleTemplate" PRIMARY KEY ("Id")
);

CREATE TABLE "StyleTemplateItem" (
    "Id" bigint NOT NULL,
    "StyleTemplateId" bigint,
    CONSTRAINT "PK_StyleTemplateItem" PRIMARY KEY ("Id")
);

CREATE TABLE "SubCategory" (
    "Id" bigint NOT NULL,
    "CategoryCode" text,
    "CompanyCode" bigint,
    "Description" text,
    "ModifyDate" timestamp,
    "SubCatgName" text,
    CONSTRAINT "PK_SubCategory" PRIMARY KEY ("Id")
);

CREATE TABLE "TaxCategory" (
    "Id" bigint NOT NULL,
    "TaxGroupId" bigint,
    CONSTRAINT "PK_TaxCategory" PRIMARY KEY ("Id")
);

CREATE TABLE "TaxDepartment" (
    "Id" bigint NOT NULL,
    "TaxGroupId" bigint,
    CONSTRAINT "PK_TaxDepartment" PRIMARY KEY ("Id")
);

CREATE TABLE "TaxGroupItems" (
    "Id" bigint NOT NULL,
    "Rate" numeric(19,4),
    "TaxDetailId" bigint,
    "TaxGroupId" bigint,
    "CompanyCode" bigint,
    "Label" text,
    CONSTRAINT "PK_TaxGroupItems" PRIMARY KEY ("Id")
);

CREATE TABLE "TaxGroups" (
    "TaxGroupId" bigint NOT NULL,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "TaxGroup" text,
    CONSTRAINT "PK_TaxGroups" PRIMARY KEY ("TaxGroupId")
);

CREATE TABLE "TaxesDetail" (
    "Id" bigint NOT NULL,
    "TaxId" bigint,
    CONSTRAINT "PK_TaxesDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "TenderType" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "TenderId" bigint,
    "TenderType" text,
    CONSTRAINT "PK_TenderType" PRIMARY KEY ("Id")
);

CREATE TABLE "Tenders" (
    "Id" bigint NOT NULL,
    "Tender" text,
    CONSTRAINT "PK_Tenders" PRIMARY KEY ("Id")
);

CREATE TABLE "TimeClock" (
    "Id" bigint NOT NULL,
    "CheckIn" timestamp,
    "CheckOut" timestamp,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "EmployeeId" bigint,
    "LocationId" varchar(50),
    "ModifyDate" timestamp,
    "PayRate" numeric(19,4),
    CONSTRAINT "PK_TimeClock" PRIMARY KEY ("Id")
);

CREATE TABLE "TransferDefectDetail" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "Attribute" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "ItemNum" bigint,
    "ItemNumber" text,
    "Notes" text,
    "Quantity" bigint,
    "Size" text,
    "TDHeaderId" bigint,
    CONSTRAINT "PK_TransferDefectDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "TransferDefectHeader" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "DefectTransNum" text,
    "InvGroupIdDestination" bigint,
    "IsReceived" boolean,
    "ModifyDate" timestamp,
    "StoreName_Dest" text,
    "StoreName_Src" text,
    "TimeStamp" timestamp,
    "TotalQuantity" numeric(19,4),
    "Username" text,
    CONSTRAINT "PK_TransferDefectHeader" PRIMARY KEY ("Id")
);

CREATE TABLE "TransferDetail" (
    "Id" bigint NOT NULL,
    "Attribute" text,
    "CompanyCode" bigint,
    "Cost" numeric(19,4),
    "CreateDate" timestamp,
    "Description" text,
    "ExtCost" numeric(19,4),
    "ItemNum" bigint,
    "OrigQuantity" bigint,
    "Price" numeric(19,4),
    "Quantity" numeric(19,4),
    "Size" text,
    "Sku" text,
    "TransferId" bigint,
    CONSTRAINT "PK_TransferDetail" PRIMARY KEY ("Id")
);

CREATE TABLE "TransferHeader" (
    "TransferId" bigint NOT NULL,
    "Comment" text,
    "CompanyCode" bigint,
    "CreateDate" timestamp,
    "CreatedBy" bigint,
    "InvGroupIdDest" bigint,
    "InvGroupIdSource" bigint,
    "IsCanceled" boolean,
    "IsPOHold" boolean,
    "IsReceived" boolean,
    "IsShipped" boolean,
    "ModifyDate" timestamp,
    "PoHeaderId" bigint,
    "ReceiveTimeStamp" timestamp,
    "ReceiveUserName" text,
    "SOId" bigint,
    "ShipTimeStamp" timestamp,
    "ShipUserName" text,
    "StoreNameDestination" text,
    "StoreNameSource" text,
    "TotalQuantity" numeric(19,4),
    "TransferDateTime" timestamp,
    "TransferNum" text,
    CONSTRAINT "PK_TransferHeader" PRIMARY KEY ("TransferId")
);

CREATE TABLE "Vendor" (
    "VendorCode" varchar(50) NOT NULL,
    "APBalance" numeric(19,4),
    "Address1" numeric(19,4),
    "Address2" numeric(19,4),
    "BillingTerms" numeric(19,4),
    "City" text,
    "CityStateZip" numeric(19,4),
    "Company" text,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "ModifyDate" timestamp,
    "Name" text,
    "Phone" numeric(19,4),
    "State" text,
    "VendorAbvName" text,
    "VendorName" text,
    "Zip" text,
    CONSTRAINT "PK_Vendor" PRIMARY KEY ("VendorCode")
);

CREATE TABLE "VendorAddress" (
    "Id" bigint NOT NULL,
    CONSTRAINT "PK_VendorAddress" PRIMARY KEY ("Id")
);

CREATE TABLE "WkstDailyTotal" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "DayStart" timestamp,
    "LocationId" text,
    "ModifyDate" timestamp,
    "Profit" numeric(19,4),
    "QtyCount" numeric(19,4),
    "ReceiptCount" numeric(19,4),
    "Total" numeric(19,4),
    "InvGroupId" bigint,
    CONSTRAINT "PK_WkstDailyTotal" PRIMARY KEY ("Id")
);

CREATE TABLE "WkstMothlyTotal" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "LocationId" text,
    "ModifyDate" timestamp,
    "MonthStart" timestamp,
    "Profit" numeric(19,4),
    "QtyCount" numeric(19,4),
    "ReceiptCount" numeric(19,4),
    "Total" numeric(19,4),
    CONSTRAINT "PK_WkstMothlyTotal" PRIMARY KEY ("Id")
);

CREATE TABLE "WkstWeeklyTotal" (
    "Id" bigint NOT NULL,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "LocationId" text,
    "ModifyDate" timestamp,
    "Profit" numeric(19,4),
    "QtyCount" numeric(19,4),
    "ReceiptCount" numeric(19,4),
    "Total" numeric(19,4),
    "WeekStart" timestamp,
    CONSTRAINT "PK_WkstWeeklyTotal" PRIMARY KEY ("Id")
);

CREATE TABLE "ZipCodes" (
    "Id" bigint NOT NULL,
    "City" text,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "State" text,
    "Zip" text,
    CONSTRAINT "PK_ZipCodes" PRIMARY KEY ("Id")
);

CREATE TABLE "Zout" (
    "Id" bigint NOT NULL,
    "AmexCount" bigint,
    "AmexTotal" numeric(19,4),
    "ArChargeTotal" numeric(19,4),
    "AvgPricePerUnit" numeric(19,4),
    "AvgUnitsSold" numeric(19,4),
    "CashDiscrepency" numeric(19,4),
    "CashDrop" numeric(19,4),
    "CashTotal" numeric(19,4),
    "CheckTotal" numeric(19,4),
    "CompanyCode" bigint,
    "CreditCardTotal" numeric(19,4),
    "CreditOtherCount" bigint,
    "CreditOtherTotal" numeric(19,4),
    "DiscoverCount" bigint,
    "DiscoverTotal" numeric(19,4),
    "DrawerCarryOverAmount" numeric(19,4),
    "DrawerOpenAmount" numeric(19,4),
    "EmployeeName" text,
    "FiftyDollarCount" smallint,
    "FiveCentCount" smallint,
    "FiveDollarCount" smallint,
    "GiftCardTotal" numeric(19,4),
    "InvGroupId" bigint,
    "InvValue" numeric(19,4),
    "MasterCount" bigint,
    "MasterTotal" numeric(19,4),
    "ModifyDate" timestamp,
    "OneCentCount" smallint,
    "OneDollarCount" integer,
    "OneHundredDollarCount" smallint,
    "OtherDenomCount" numeric(19,4),
    "PaidIn" numeric(19,4),
    "PaidOut" numeric(19,4),
    "ReceiptCount" integer,
    "ReceiptsTotal" numeric(19,4),
    "ReturnCount" integer,
    "ReturnTotal" numeric(19,4),
    "StartTime" timestamp,
    "StoreCredit" numeric(19,4),
    "TaxTotal" numeric(19,4),
    "TenCentCount" smallint,
    "TenDollarCount" smallint,
    "TillAdjust" numeric(19,4),
    "TimeStamp" timestamp,
    "TwentyDollarCount" smallint,
    "TwentyFiveCentCount" smallint,
    "UnitsSold" numeric(19,4),
    "VisaCount" bigint,
    "VisaTotal" numeric(19,4),
    "VoidCount" bigint,
    "VoidSubTotal" numeric(19,4),
    "VoidTax" numeric(19,4),
    "VoidTotal" numeric(19,4),
    "EmployeeId" bigint,
    "LocationId" varchar(50),
    CONSTRAINT "PK_Zout" PRIMARY KEY ("Id")
);

-- Checks that no temporary (non-positive) id is stored.
ALTER TABLE "Addresses" ADD CONSTRAINT "CK_Addresses_IdIsPositive" CHECK ("AddressId" > 0);
ALTER TABLE "Customer" ADD CONSTRAINT "CK_Customer_IdIsPositive" CHECK ("CustomerCode" > 0);
ALTER TABLE "InvAvgCost" ADD CONSTRAINT "CK_InvAvgCost_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "InvQtyAudit" ADD CONSTRAINT "CK_InvQtyAudit_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "InvStoreQuantity" ADD CONSTRAINT "CK_InvStoreQuantity_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "PODetail" ADD CONSTRAINT "CK_PODetail_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "POHeader" ADD CONSTRAINT "CK_POHeader_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptCharge" ADD CONSTRAINT "CK_ReceiptCharge_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptDetail" ADD CONSTRAINT "CK_ReceiptDetail_IDIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptHeader" ADD CONSTRAINT "CK_ReceiptHeader_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptPackItem" ADD CONSTRAINT "CK_ReceiptPackItem_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptStaff" ADD CONSTRAINT "CK_ReceiptStaff_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceiptTender" ADD CONSTRAINT "CK_ReceiptTender_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceivingDetail" ADD CONSTRAINT "CK_ReceivingDetail_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ReceivingHeader" ADD CONSTRAINT "CK_ReceivingHeader_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "SODetail" ADD CONSTRAINT "CK_SODetail_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "SOHeader" ADD CONSTRAINT "CK_SOHeader_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "SOPayment" ADD CONSTRAINT "CK_SOPayment_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceCharge" ADD CONSTRAINT "CK_ServiceCharge_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceDetail" ADD CONSTRAINT "CK_ServiceDetail_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "CK_ServiceHeader_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceItem" ADD CONSTRAINT "CK_ServiceItem_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceObject" ADD CONSTRAINT "CK_ServiceObject_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceTender" ADD CONSTRAINT "CK_ServiceTender_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ServiceWork" ADD CONSTRAINT "CK_ServiceWork_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "TransferDetail" ADD CONSTRAINT "CK_TransferDetail_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "TransferHeader" ADD CONSTRAINT "CK_TransferHeader_IdIsPositive" CHECK ("TransferId" > 0);
ALTER TABLE "Zout" ADD CONSTRAINT "CK_Zout_IdIsPositive" CHECK ("Id" > 0);
ALTER TABLE "ZipCodes" ADD CONSTRAINT "CK_Zip Codes_IdIsPositive" CHECK ("Id" > 0);

-- Unique keys.
ALTER TABLE "Inventory" ADD CONSTRAINT "IX_Inventory" UNIQUE ("CompanyCode", "Sku");
ALTER TABLE "InvStoreQuantity" ADD CONSTRAINT "IX_InvStoreQuantity" UNIQUE ("LocationId", "ItemNum");
ALTER TABLE "POHeader" ADD CONSTRAINT "IX_POHeader" UNIQUE ("CompanyCode", "LocationId", "PONum");
ALTER TABLE "ReceivingHeader" ADD CONSTRAINT "IX_ReceivingHeader" UNIQUE ("LocationId", "ReceivingNum");

-- Foreign keys, checked row by row as the original data server does (the ORM saves parents first,
-- so a failed row carries its own error with the constraint name the program looks for).
ALTER TABLE "Addresses" ADD CONSTRAINT "FK_Addresses_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "Barcodes" ADD CONSTRAINT "FK_Barcodes_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "Barcodes" ADD CONSTRAINT "FK_Barcodes_Inventory" FOREIGN KEY ("ItemNum") REFERENCES "Inventory" ("ItemNum");
ALTER TABLE "CashDrawerAudit" ADD CONSTRAINT "FK_CashDrawerAudit_CompanyAddress" FOREIGN KEY ("LocationId") REFERENCES "CompanyLocation" ("LocationId");
ALTER TABLE "CashDrawerAudit" ADD CONSTRAINT "FK_CashDrawerAudit_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "CashDrawerAudit" ADD CONSTRAINT "FK_CashDrawerAudit_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "Categories" ADD CONSTRAINT "FK_Categories_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "CustomerAddress" ADD CONSTRAINT "FK_CustomerAddress_Addresses" FOREIGN KEY ("AddressId") REFERENCES "Addresses" ("AddressId");
ALTER TABLE "CustomerAddress" ADD CONSTRAINT "FK_CustomerAddress_CompanyInfo" FOREIGN KEY ("Companycode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "CustomerAddress" ADD CONSTRAINT "FK_CustomerAddress_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "Customer" ADD CONSTRAINT "FK_Customer_Addresses" FOREIGN KEY ("AddressId") REFERENCES "Addresses" ("AddressId");
ALTER TABLE "EmployeeCommissionHistory" ADD CONSTRAINT "FK_EmployeeCommissionHistory_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "EstimateDetail" ADD CONSTRAINT "FK_EstimateDetail_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "EstimateDetail" ADD CONSTRAINT "FK_EstimateDetail_EstimateHeader" FOREIGN KEY ("EstimateHeaderId") REFERENCES "EstimateHeader" ("Id");
ALTER TABLE "EstimateDetail" ADD CONSTRAINT "FK_EstimateDetail_Inventory" FOREIGN KEY ("ItemNum") REFERENCES "Inventory" ("ItemNum");
ALTER TABLE "EstimateHeader" ADD CONSTRAINT "FK_EstimateHeader_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "EstimateHeader" ADD CONSTRAINT "FK_EstimateHeader_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "EstimateHeader" ADD CONSTRAINT "FK_EstimateHeader_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "EstimateHeader" ADD CONSTRAINT "FK_EstimateHeader_ServiceObject" FOREIGN KEY ("ServiceObjectId") REFERENCES "ServiceObject" ("Id");
ALTER TABLE "EstimateWork" ADD CONSTRAINT "FK_EstimateWork_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "EstimateWork" ADD CONSTRAINT "FK_EstimateWork_EstimateHeader" FOREIGN KEY ("EstimateHeaderId") REFERENCES "EstimateHeader" ("Id");
ALTER TABLE "EstimateWork" ADD CONSTRAINT "FK_EstimateWork_ServiceItem" FOREIGN KEY ("ServiceItemId") REFERENCES "ServiceItem" ("Id");
ALTER TABLE "InvAvgCost" ADD CONSTRAINT "FK_InvAvgCost_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "InvAvgCost" ADD CONSTRAINT "FK_InvAvgCost_InvStoreQuantity" FOREIGN KEY ("InvQtyId") REFERENCES "InvStoreQuantity" ("Id");
ALTER TABLE "InvAvgCost" ADD CONSTRAINT "FK_InvAvgCost_ReceivingDetail" FOREIGN KEY ("ReceivingDetailId") REFERENCES "ReceivingDetail" ("Id");
ALTER TABLE "InvPiTemplate" ADD CONSTRAINT "FK_InvPiTemplate_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "InvQtyAudit" ADD CONSTRAINT "FK_InvQtyAudit_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "InvQtyAudit" ADD CONSTRAINT "FK_InvQtyAudit_Employee" FOREIGN KEY ("ModifiedBy") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "InvQtyAudit" ADD CONSTRAINT "FK_InvQtyAudit_InvStoreQuantity" FOREIGN KEY ("InvQtyId") REFERENCES "InvStoreQuantity" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_InvStoreQuantity" FOREIGN KEY ("InvQtyId") REFERENCES "InvStoreQuantity" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_ReceiptDetail" FOREIGN KEY ("ReceiptDetailId") REFERENCES "ReceiptDetail" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_ReceiptDetail1" FOREIGN KEY ("ReturnDetailId") REFERENCES "ReceiptDetail" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_ReceivingDetail" FOREIGN KEY ("ReceiveDetailId") REFERENCES "ReceivingDetail" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_SODetail" FOREIGN KEY ("SODetailId") REFERENCES "SODetail" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_ServiceObject" FOREIGN KEY ("ServiceObjectId") REFERENCES "ServiceObject" ("Id");
ALTER TABLE "InvSN" ADD CONSTRAINT "FK_InvSN_TransferDetail" FOREIGN KEY ("TransferDetailId") REFERENCES "TransferDetail" ("Id");
ALTER TABLE "InvVend" ADD CONSTRAINT "FK_InvVend_Inventory" FOREIGN KEY ("ItemNum") REFERENCES "Inventory" ("ItemNum");
ALTER TABLE "PODetail" ADD CONSTRAINT "FK_PODetail_Inventory" FOREIGN KEY ("ItemNum") REFERENCES "Inventory" ("ItemNum");
ALTER TABLE "PODetail" ADD CONSTRAINT "FK_PODetail_POHeader1" FOREIGN KEY ("POId") REFERENCES "POHeader" ("Id");
ALTER TABLE "POHeader" ADD CONSTRAINT "FK_POHeader_Addresses" FOREIGN KEY ("AddressId") REFERENCES "Addresses" ("AddressId");
ALTER TABLE "POHeader" ADD CONSTRAINT "FK_POHeader_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "POHeader" ADD CONSTRAINT "FK_POHeader_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "POHeader" ADD CONSTRAINT "FK_POHeader_SOHeader" FOREIGN KEY ("SOId") REFERENCES "SOHeader" ("Id");
ALTER TABLE "ReceiptDetail" ADD CONSTRAINT "FK_ReceiptDetail_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "ReceiptHeader" ADD CONSTRAINT "FK_ReceiptHeader_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "ReceiptHeader" ADD CONSTRAINT "FK_ReceiptHeader_ReceiptHeader1" FOREIGN KEY ("OrigRecId") REFERENCES "ReceiptHeader" ("Id");
ALTER TABLE "ReceiptStaff" ADD CONSTRAINT "FK_ReceiptStaff_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "ReceivingDetail" ADD CONSTRAINT "FK_ReceivingDetail_Inventory" FOREIGN KEY ("ItemNum") REFERENCES "Inventory" ("ItemNum");
ALTER TABLE "ReceivingDetail" ADD CONSTRAINT "FK_ReceivingDetail_ReceivingHeader" FOREIGN KEY ("LocationId", "ReceivingNum") REFERENCES "ReceivingHeader" ("LocationId", "ReceivingNum");
ALTER TABLE "ReceivingHeader" ADD CONSTRAINT "FK_ReceivingHeader_CompanyAddress" FOREIGN KEY ("LocationId") REFERENCES "CompanyLocation" ("LocationId");
ALTER TABLE "ReceivingHeader" ADD CONSTRAINT "FK_ReceivingHeader_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "RequestStockDetail" ADD CONSTRAINT "FK_RequestStockDetail_RequestStockHeader" FOREIGN KEY ("RequestHeaderId") REFERENCES "RequestStockHeader" ("Id");
ALTER TABLE "SODetail" ADD CONSTRAINT "FK_SODetail_SOHeader" FOREIGN KEY ("SOId") REFERENCES "SOHeader" ("Id");
ALTER TABLE "SOHeader" ADD CONSTRAINT "FK_SOHeader_Addresses" FOREIGN KEY ("ShipToAddressId") REFERENCES "Addresses" ("AddressId");
ALTER TABLE "SOPayment" ADD CONSTRAINT "FK_SOPayment_SOHeader" FOREIGN KEY ("SOId") REFERENCES "SOHeader" ("Id");
ALTER TABLE "ServiceCharge" ADD CONSTRAINT "FK_ServiceCharge_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "ServiceCharge" ADD CONSTRAINT "FK_ServiceCharge_ServiceTender" FOREIGN KEY ("ServiceTenderId") REFERENCES "ServiceTender" ("Id");
ALTER TABLE "ServiceDetail" ADD CONSTRAINT "FK_ServiceDetails_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "ServiceDetail" ADD CONSTRAINT "FK_ServiceDetails_ServiceHeader" FOREIGN KEY ("ServiceHeaderId") REFERENCES "ServiceHeader" ("Id");
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "FK_ServiceHeader_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "FK_ServiceHeader_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "FK_ServiceHeader_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "FK_ServiceHeader_EstimateHeader" FOREIGN KEY ("EstimateHeaderId") REFERENCES "EstimateHeader" ("Id");
ALTER TABLE "ServiceHeader" ADD CONSTRAINT "FK_ServiceHeader_ServiceObject" FOREIGN KEY ("ServiceObjectId") REFERENCES "ServiceObject" ("Id");
ALTER TABLE "ServiceItem" ADD CONSTRAINT "FK_ServiceItem_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "ServiceObject" ADD CONSTRAINT "FK_ServiceObject_CompanyInfo" FOREIGN KEY ("CompanyCode") REFERENCES "CompanyInfo" ("CompanyCode");
ALTER TABLE "ServiceObject" ADD CONSTRAINT "FK_ServiceObject_Customer" FOREIGN KEY ("CustomerCode") REFERENCES "Customer" ("CustomerCode");
ALTER TABLE "ServiceTender" ADD CONSTRAINT "FK_ServiceTender_Employee" FOREIGN KEY ("EmployeeId") REFERENCES "Employee" ("EmployeeId");
ALTER TABLE "ServiceTender" ADD CONSTRAINT "FK_ServiceTender_ServiceHeader" FOREIGN KEY ("ServiceHeaderId") REFERENCES "ServiceHeader" ("Id");
ALTER TABLE "ServiceWork" ADD CONSTRAINT "FK_ServiceWork_ServiceItem" FOREIGN KEY ("ServiceItemId") REFERENCES "ServiceItem" ("Id");
ALTER TABLE "TransferDetail" ADD CONSTRAINT "FK_TransferDetail_TransferHeader" FOREIGN KEY ("TransferId") REFERENCES "TransferHeader" ("TransferId");
ALTER TABLE "TransferHeader" ADD CONSTRAINT "FK_TransferHeader_POHeader" FOREIGN KEY ("PoHeaderId") REFERENCES "POHeader" ("Id");
ALTER TABLE "TransferHeader" ADD CONSTRAINT "FK_TransferHeader_SOHeader" FOREIGN KEY ("SOId") REFERENCES "SOHeader" ("Id");

-- Rows the program expects in a new database (as its database set-up inserts them): the validation
-- company and the "dummy" login the set-up test logs in with.
INSERT INTO "CompanyInfo" ("CompanyCode", "CompanyName") VALUES (0, 'validation');
INSERT INTO "Employee" ("EmployeeId", "UserName", "Password", "CompanyCode") VALUES (0, 'dummy', '893B025B5B700DD46B5BA796926AA57F', 0);

-- Columns the setup, employee and customer forms use.
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Company" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "ResellerId" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "StoreCredit" numeric(19,4);
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Notes" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "GlobalDiscPerc" numeric(19,4);
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "UsePriceLevel" boolean;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "CustPriceLevel" integer;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "DisableCash" boolean;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "DisableCreditCard" boolean;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "DisableCheck" boolean;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "DisableGiftCard" boolean;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "TaxGroupId" bigint;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Udf1" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Udf2" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Udf3" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Occupation" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Spouse" text;
ALTER TABLE "Customer" ADD COLUMN IF NOT EXISTS "Children" text;
ALTER TABLE "ReferalType" ADD COLUMN IF NOT EXISTS "ReferalName" text;
ALTER TABLE "DiscountLevel" ADD COLUMN IF NOT EXISTS "Description" text;
ALTER TABLE "DiscountLevel" ADD COLUMN IF NOT EXISTS "DiscountPerc" numeric(19,4);
ALTER TABLE "PayTemplateHeader" ADD COLUMN IF NOT EXISTS "TemplateName" text;
ALTER TABLE "PayTemplateDetail" ADD COLUMN IF NOT EXISTS "StartAmount" numeric(19,4);
ALTER TABLE "PayTemplateDetail" ADD COLUMN IF NOT EXISTS "EndAmount" numeric(19,4);
ALTER TABLE "PayTemplateDetail" ADD COLUMN IF NOT EXISTS "Percentage" numeric(19,4);
