/*
 * Builds a pivot page with one row per transfer detail line, showing quantities and values moved
 * from one store to another. The constructor prepares an empty header list, registers the entity
 * types, defines the fields and then applies the default layout. LoadData has to run before
 * ProcessData: LoadData fills mTransferHeader for the chosen period, and ProcessData turns every
 * detail of every loaded header into a row and shows the result. Both steps share mTransferHeader
 * with the base page.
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
    /// Transfer BI page: one row per transfer line of the period, quantities and values from the
    /// source store to the destination store.
    /// </summary>
    public class cPivotTransfer_UC : cPivotBase_UC
    {
        /// <summary>
        /// Starts empty in the constructor and is filled only by LoadData, so ProcessData called
        /// first produces no rows.
        /// </summary>
        protected EntityList<TransferHeader> mTransferHeader;

        public cPivotTransfer_UC(PersistenceManager pPersMgr)
        {
            subFolderName = "Transfer";
            mTransferHeader = new EntityList<TransferHeader>();
            // The detail, inventory and group types are registered along with the header type
            // because the rows built in ProcessData come from transfer details.
            ImportTypes(pPersMgr, typeof(TransferHeader), typeof(TransferDetail), typeof(Inventory), typeof(InvGroup));
            // Fields must exist before LoadDefault runs, so this order cannot be swapped.
            CreateFields();
            LoadDefault();
        }

        private void CreateFields()
        {
            // The source store is on rows at index 0 and the destination store on columns, so the
            // grid reads as a from-to matrix; region, dates and status flags stay in the filter
            // area.
            AddField("StoreNameSource", "From Store", PivotArea.RowArea, 0, true);
            AddField("StoreNameDestination", "To Store", PivotArea.ColumnArea, 0, true);
            AddField("RegionNameSource", "From Region", PivotArea.FilterArea, 0, false);
            AddField("RegionNameDestination", "To Region", PivotArea.FilterArea, 1, false);
            AddField("TransferNum", "Transfer #", PivotArea.RowArea, 1, false);
            AddField("Department", "Department", PivotArea.RowArea, 2, false);
            AddField("Category", "Category", PivotArea.RowArea, 3, false);
            AddField("Sku", "Sku", PivotArea.RowArea, 4, false);
            AddField("Description", "Description", PivotArea.RowArea, 5, false);
            AddField("Size", "Size", PivotArea.RowArea, 6, false);
            AddField("RequestDate", "Request Date", PivotArea.FilterArea, 2, false);
            AddField("ShipDate", "Ship Date", PivotArea.FilterArea, 3, false);
            AddField("ReceiveDate", "Receive Date", PivotArea.FilterArea, 4, false);
            AddField("IsShipped", "Shipped", PivotArea.FilterArea, 5, false);
            AddField("IsReceived", "Received", PivotArea.FilterArea, 6, false);
            AddField("IsCanceled", "Canceled", PivotArea.FilterArea, 7, false);

            // The format strings are standard .NET ones: "n0" gives whole numbers and "c2" gives
            // currency with two decimals.
            AddDataField("Quantity", "Quantity", "n0", 0, true);
            AddDataField("ExtCost", "Ext Cost", "c2", 1, true);
            AddDataField("ExtPrice", "Ext Retail", "c2", 2, true);
            AddDataField("OrigQuantity", "Orig Quantity", "n0", 3, false);
            AddDataField("QtyVar", "Qty Variance", "n0", 4, false);
        }

        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            mStart = pStart;
            mEnd = pEnd;

            // Passes the list, the TransferDateTime column and both bounds to LoadRange, so the
            // period is matched against the header's date.
            LoadRange(mTransferHeader, "TransferDateTime", pStart, pEnd);
        }

        public virtual void ProcessData()
        {
            // Sized by the number of headers, not by the number of detail lines that follow.
            StartRows(mTransferHeader.Count);
            // Each TransferDetail of each header becomes one cPivotDataTransfer; the header
            // argument is not used when building the row.
            AddDetailRows(mTransferHeader, aHeader => aHeader.TransferDetails,
                (TransferHeader aHeader, TransferDetail aDetail) => new cPivotDataTransfer(aDetail), "Transfer");

            ShowReportData();
        }
    }
}
