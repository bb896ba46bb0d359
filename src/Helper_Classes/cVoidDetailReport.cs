/*
 * Builds and previews a receipt detail report for one receipt category over the configured
 * inventory-group locations and date range. Each static entry point creates a fresh instance and
 * calls StartReport with a type string. StartReport loads matching receipt headers location by
 * location and flattens their details into one list ordered by receipt time. It then shows a print
 * preview, or a message when no details exist. The two entity lists are instance state: each step
 * fills one that a later step reads, so the steps must run in this order.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    public class cVoidDetailReport
    {
        private PersistenceManager mPersMgr;

        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;

        public static void RunReport(PersistenceManager pPersMgr)
        {
            cVoidDetailReport lReport = new cVoidDetailReport();
            lReport.StartReport(pPersMgr, "Void");
        }

        public static void RunDefectiveReport(PersistenceManager pPersMgr)
        {
            cVoidDetailReport lReport = new cVoidDetailReport();
            lReport.StartReport(pPersMgr, "Defective");
        }

        public static void RunLostSaleReport(PersistenceManager pPersMgr)
        {
            cVoidDetailReport lReport = new cVoidDetailReport();
            lReport.StartReport(pPersMgr, "Lost Sale");
        }


        public void StartReport(PersistenceManager pPersMgr, String pType)
        {
            mPersMgr = pPersMgr;

            
            LoadReceiptHeaders(pType);
            ProcessReceiptHeaders();

            GenerateReportDocument(pType);
        }

        private void LoadReceiptHeaders(String pType)
        {
            // The list is created once and cleared below, so calling StartReport again on the same
            // instance replaces the earlier results instead of adding to them.
            if (mReceiptHeader == null) mReceiptHeader = new EntityList<ReceiptHeader>();

            EntityList<CompanyLocation> lGetLoc = new EntityList<CompanyLocation>();
            // If the inventory group filter is empty, no locations are collected and no query
            // runs, so the report ends at the no-data message.
            foreach (long lId in CompanySettings.Default.mInvGroupFilter)
            {
                lGetLoc.AddRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, lId));
            }

            mReceiptHeader.Clear();

            RdbQuery lQuery;
            foreach (CompanyLocation lLoc in lGetLoc)
            {
                lQuery = new RdbQuery(typeof(ReceiptHeader));
                lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                lQuery.AddClause("LocationId", EntityQueryOp.EQ, lLoc.LocationId);
                lQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                // Any type string not listed here adds no receipt-type clause, so every receipt
                // type in the date range for that location matches.
                if (pType == "Void")
                    lQuery.AddClause(cPersistenceHelper.ReceiptTypeVoidClause);
                else if (pType == "Losses")
                    lQuery.AddClause(cPersistenceHelper.ReceiptTypeLossesClause);
                else if (pType == "Lost Sale")
                    lQuery.AddClause("ReceiptType", EntityQueryOp.EQ, 6);
                else if (pType == "Defective")
                    lQuery.AddClause("ReceiptType", EntityQueryOp.EQ, 4);


                // CacheOnly means only headers already loaded into the persistence manager's cache
                // are returned; nothing is fetched from the database.
                mReceiptHeader.AddRange(mPersMgr.GetEntities<ReceiptHeader>(lQuery, QueryStrategy.CacheOnly));
            }
        }

        private void ProcessReceiptHeaders()
        {
            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();

            mReceiptDetail.Clear();

            // Sorting the headers before flattening puts details in the order of their header's
            // date, with each header's details kept together.
            mReceiptHeader.ApplySort("ReceiptDateTime", System.ComponentModel.ListSortDirection.Ascending, false);

            foreach (ReceiptHeader lRH in mReceiptHeader)
            {
                mReceiptDetail.AddRange(lRH.ReceiptDetails);
            }
        }

        private void GenerateReportDocument(String pType)
        {
            // Headers that have no details still lead to the message, because only the detail
            // count is checked.
            if (mReceiptDetail.Count > 0)
            {
                string reportTitle = pType + " Detail Report";
                xrReceiptDetailReport report = new xrReceiptDetailReport(reportTitle);
                report.ConfigureBindingSources(this.mReceiptDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
                // The export file name defaults to the title, for example "Defective Detail
                // Report".
                report.ExportOptions.PrintPreview.DefaultFileName = reportTitle;
                report.ShowPreviewDialog();
            }
            else
            {
                String lMsg = "No data for the report.";
                XtraMessageBox.Show(lMsg);
            }
        }
    }
}
