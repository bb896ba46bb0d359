using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using AppHelper;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        RdbQuery BuildInventoryChangesQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncInvCutoff;

            var query = new RdbQuery(typeof(Inventory));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.Inventory_StyleAttr);
            query.AddSpan(EntityRelations.Inventory_StyleSize);
            query.AddSpan(EntityRelations.Inventory_Barcodes);
            query.AddSpan(EntityRelations.Inventory_InvVend);
            query.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildBarcodeChangesQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.Inventory_Barcodes);
            query.AddOrderBy(BarcodesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildInvQtyQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvQtyCutoff > mAsyncCutoffDefault)
                cutoff = mAsyncInvQtyCutoff;

            var query = new RdbQuery(typeof(InvStoreQuantity));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildInvSnQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(InvSN));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(InvSNDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(InvSNDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildInvQtyAuditQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvQtyAuditCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncInvQtyAuditCutoff;

            var query = new RdbQuery(typeof(InvQtyAudit));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(InvQtyAuditDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildTimeClockChangesQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(TimeClock));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(TimeClockDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(TimeClockDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildCompanyChangesQuery()
        {
            var query = new RdbQuery(typeof(CompanyInfo));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            return query;
        }
        RdbQuery BuildCompanyLocationQuery()
        {
            DateTime cutoff = GetCutoffTime();
            var query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(CompanyLocationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(CompanyLocationDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildEmployeeChangesQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncEmployeeCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncEmployeeCutoff;

            var query = new RdbQuery(typeof(Employee));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(EmployeeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.Employee_EmployeeAssignStore);
            query.AddOrderBy(EmployeeDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildReceiptQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncReceiptCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncReceiptCutoff;

            var query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            query.AddOrderBy(ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildReceiptTendQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncReceiptTendCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncReceiptTendCutoff;

            var query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.ReceiptTender_ReceiptCharge);
            query.AddOrderBy(ReceiptTenderDataRow.DateTimeEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildTransferQuery()
        {
            DateTime cutoff = DateTime.Today;
            if (mAsyncTransferCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncTransferCutoff;

            var query = new RdbQuery(typeof(TransferHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            query.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.TransferHeader_TransferDetail);
            query.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildSaleCouponQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(SaleCouponHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("InvGroupId", EntityQueryOp.In, InvGroupIds);
            query.AddClause(SaleCouponHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
            query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems_1);
            query.AddOrderBy(SaleCouponHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildZoutQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncZoutCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncZoutCutoff;

            var query = new RdbQuery(typeof(Zout));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ZoutDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff.AddMinutes(-30));
            query.AddOrderBy(ZoutDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildCustomerQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncCustomerCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncCustomerCutoff;

            var query = new RdbQuery(typeof(Customer));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.Customer_CustomerAddress);
            query.AddSpan(EntityRelations.Addresses_Customer);
            query.AddOrderBy(CustomerDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildPurchaseQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncPurchaseCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncPurchaseCutoff;

            var query = new RdbQuery(typeof(POHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(POHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.POHeader_PODetail);
            query.AddOrderBy(POHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildReceivingQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncReceivingCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncReceivingCutoff;

            var query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause("LocationId", EntityQueryOp.In, mLocIds);
            query.AddClause(ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
            query.AddOrderBy(ReceivingHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildVendorQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncVendorCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncVendorCutoff;

            var query = new RdbQuery(typeof(Vendor));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(VendorDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(VendorDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildCategoryQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncCategoryCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncCategoryCutoff;

            var query = new RdbQuery(typeof(Categories));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(CategoriesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(CategoriesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildSubCategoryQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(SubCategory));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(SubCategoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildDepartmentQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncDepartmentCutoff != mAsyncCutoffDefault)
                cutoff = mAsyncDepartmentCutoff;

            var query = new RdbQuery(typeof(Departments));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(DepartmentsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            query.AddOrderBy(DepartmentsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return query;
        }

        RdbQuery BuildAPPaymentQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(APPayment));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(APPaymentDataRow.CreateDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildDiscountLvlQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(DiscountLevel));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(DiscountLevelDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildCustDiscLvlQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(CustomerDiscLvls));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(CustomerDiscLvlsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildExportSetQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(ExportSet));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ExportSetDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildExportLogQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(ExportLog));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ExportLogDataRow.TimeStampEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildExportHistoryQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(ExportHistory));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ExportHistoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }

        RdbQuery BuildExportStoresQuery()
        {
            DateTime cutoff = GetCutoffTime();

            var query = new RdbQuery(typeof(ExportStores));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            query.AddClause(ExportStoresDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return query;
        }


    }
}
