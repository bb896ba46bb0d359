/*
 * Builds a purchasing pivot from purchase orders and receivings in a period. LoadData only fetches
 * the two header lists by date; ProcessData must follow to turn every detail line of both into
 * cPivotDataPurchasing rows and show them, so a reload needs both calls in that order. Vendor runs
 * down the rows and store across, with receiving store, region, status, employee and dates as
 * filters. SetDescriptionLabels recaptions the description and attribute fields from company
 * settings.
 */
using System;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Purchasing BI page: purchase order lines and receiving lines of the period side by side,
    /// ordered, received and due quantities and costs by vendor and store.
    /// </summary>
    public class cPivotPurchasing_UC : cPivotBase_UC
    {
        /// <summary>
        /// Header lists filled by LoadData and read by ProcessData.
        /// </summary>
        private EntityList<POHeader> mPOHeader;
        private EntityList<ReceivingHeader> mReceivingHeader;
        /// <summary>
        /// Kept so SetDescriptionLabels can recaption them later.
        /// </summary>
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldAttribute;

        public cPivotPurchasing_UC(PersistenceManager pPersMgr)
        {
            subFolderName = "Purchasing";
            mPOHeader = new EntityList<POHeader>();
            mReceivingHeader = new EntityList<ReceivingHeader>();
            // The header, detail and related inventory, location, employee and vendor types are
            // handed to ImportTypes with pPersMgr before any field or data exists.
            ImportTypes(pPersMgr, typeof(POHeader), typeof(PODetail), typeof(ReceivingHeader), typeof(ReceivingDetail),
                typeof(Inventory), typeof(InvGroup), typeof(CompanyLocation), typeof(Employee), typeof(Vendor));
            CreateFields();
            LoadDefault();
        }

        private void CreateFields()
        {
            AddField("Vendor", "Vendor", PivotArea.RowArea, 0, true);
            AddField("PoNumFull", "PO #", PivotArea.RowArea, 1, false);
            AddField("ReceiveNumFull", "Receiving #", PivotArea.RowArea, 2, false);
            AddField("Department", "Department", PivotArea.RowArea, 3, false);
            AddField("Category", "Category", PivotArea.RowArea, 4, false);
            AddField("Sku", "Sku", PivotArea.RowArea, 5, false);
            AddField("Description", "Description", PivotArea.RowArea, 6, false);
            fieldDescription2 = AddField("Description2", "Description 2", PivotArea.RowArea, 7, false);
            fieldDescription3 = AddField("Description3", "Description 3", PivotArea.RowArea, 8, false);
            fieldDescription4 = AddField("Description4", "Description 4", PivotArea.RowArea, 9, false);
            fieldAttribute = AddField("Attribute", "Attribute", PivotArea.RowArea, 10, false);
            AddField("Size", "Size", PivotArea.RowArea, 11, false);
            AddField("StoreName", "Store", PivotArea.ColumnArea, 0, true);
            // StoreName is the column field while ReceiveStoreName is a filter, so the two stores
            // stay separate.
            AddField("ReceiveStoreName", "Receiving Store", PivotArea.FilterArea, 0, false);
            AddField("RegionName", "Region", PivotArea.FilterArea, 1, false);
            AddField("Status", "Status", PivotArea.FilterArea, 2, false);
            AddField("EmployeeName", "Employee", PivotArea.FilterArea, 3, false);
            AddField("PoDate", "PO Date", PivotArea.FilterArea, 4, false);
            AddField("ReceiveDate", "Receive Date", PivotArea.FilterArea, 5, false);

            // Ordered and received figures share one row type: PO lines fill the ordered fields,
            // receiving lines the received ones.
            AddDataField("Quantity", "Qty Ordered", "n0", 0, true);
            AddDataField("QtyFullfiled", "Qty Received", "n0", 1, true);
            AddDataField("QtyDue", "Qty Due", "n0", 2, true);
            AddDataField("ExtCost", "Ordered Cost", "c2", 3, true);
            AddDataField("ReceiveExtCost", "Received Cost", "c2", 4, true);
            AddDataField("QtyDueExtCost", "Due Cost", "c2", 5, false);
            AddDataField("ExtPrice", "Ordered Retail", "c2", 6, false);
            AddDataField("ReceiveExtPrice", "Received Retail", "c2", 7, false);
        }

        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            // POs are picked by OrderDateTime and receivings by ReceiveDateTime, so an order in
            // the period may have its receipt outside it, and the reverse.
            mStart = pStart;
            mEnd = pEnd;

            LoadRange(mPOHeader, "OrderDateTime", pStart, pEnd);
            LoadRange(mReceivingHeader, "ReceiveDateTime", pStart, pEnd);
        }

        public void ProcessData()
        {
            // StartRows is given the number of headers, not of detail lines.
            StartRows(mPOHeader.Count + mReceivingHeader.Count);
            // PO rows get only the detail; receiving rows also get their header, which
            // cPivotDataPurchasing takes as a second argument.
            AddDetailRows(mPOHeader, aHeader => aHeader.PODetails,
                (POHeader aHeader, PODetail aDetail) => new cPivotDataPurchasing(aDetail), "Purchasing");
            AddDetailRows(mReceivingHeader, aHeader => aHeader.ReceivingDetails,
                (ReceivingHeader aHeader, ReceivingDetail aDetail) => new cPivotDataPurchasing(aDetail, aHeader), "Purchasing");

            ShowReportData();
        }

        public void SetDescriptionLabels()
        {
            // Captions are copied from cCompany when called, so later label changes need another
            // call.
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;
        }
    }
}
