/*
 * Rebuilds the sales pivot report for the mStart..mEnd range by turning loaded receipts, sales
 * orders and service orders into cPivotDataSales rows and binding them to the pivot grid. Receipts
 * take one of two paths, chosen by a setting: an inline per-receipt loop that fetches each
 * receipt's details, or ProcessReceiptsAlt, which groups cached details by item and can attach
 * on-hand quantities. Both paths pick a tender summary per receipt, share the receipt tax out
 * across lines, and keep a line only if it has a barcode or a flash item. The shared counters
 * aCount and aCountTotal track progress and are read through the progress-string and counter
 * methods. SaveLayout writes the grid layout to an XML file the user picks.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;

#endregion

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Start of: Obtain Data and publisher ProcessData
        /// </summary>
        public void ProcessData()
        {
            // Runs before anything is counted, because aCountTotal below is taken from the header
            // list counts straight after this call.
            LoadData(mStart, mEnd);

            // Clearing first keeps rows from an earlier run out of the new report.
            mReportData.Clear();

            aCount = 0;
            // Progress is one unit per header, and each header loop below adds one to aCount.
            // Example: 100 receipts, 5 sales orders and 2 service orders give a total of 107.
            aCountTotal = mReceiptHeader.Count + mSOHeader.Count + mServiceHeader.Count;

            string tts;


            // When the alternate path runs, it resets aCount and aCountTotal to detail-row counts,
            // and the sales and service loops below keep adding to aCount on top of that.
            if (Settings.TestSettings.Default.UseAltCodeInBi)
            {
                if (Settings.TestSettings.Default.SalesBiIncludeOhQty)
                    ProcessReceiptsAlt(true);
                else
                    ProcessReceiptsAlt(false);
            }
            else
            {
                DateTime s = DateTime.Now;

                // myCount counts rows added to the report, including discount rows; myCount2
                // counts detail rows fetched.
                long myCount = 0;
                long myCount2 = 0;
                foreach (ReceiptHeader r in mReceiptHeader)
                {
                    // An exception in one receipt is logged and the loop moves on. Rows already
                    // added for that receipt stay in mReportData.
                    try
                    {
                        aCount++;
                        // tts ends as the one tender type if all tenders match, "Split" once two
                        // differ, and empty if the receipt has none. Example: Cash, Cash gives
                        // "Cash"; Cash, Credit gives "Split".
                        tts = "";

                        foreach (ReceiptTender rt in r.ReceiptTenders)
                        {
                            if (tts == "")
                            {
                                tts = rt.TenderType;
                            }
                            else
                                if (tts != rt.TenderType)
                                {
                                    tts = "Split";
                                    break;
                                }
                        }

                        EntityList<ReceiptDetail> rd = new EntityList<ReceiptDetail>();
                        // One detail lookup per receipt header, by location and receipt number.
                        rd.ReplaceRange(cPersistenceHelper.GetReceiptDetail_byHeader(mPersMgr, r.LocationId, r.ReceiptNum));
                        myCount2 = myCount2 + rd.Count;

                        // r_Tax is the receipt tax still left to hand out. Lines without their own
                        // tax take their share from it, so the last such line gets any rounding
                        // remainder.
                        decimal r_Tax = cConvert.ToDecimal(r.Tax);
                        for (int j = 0; j < rd.Count; j++)
                        {
                            // Only lines whose IsARPayment is null or false are reported, so AR
                            // payment lines are skipped entirely.
                            if (rd[j].IsARPayment == null | (rd[j].IsARPayment == false & rd[j].IsARPayment != null))
                            {
                                decimal cTax = 0;
                                // Tax is chosen in three ways. A line with its own tax uses it
                                // only if its price is non-zero. Otherwise, on a multi-line
                                // receipt the line gets a proportional share, and on a single-line
                                // receipt it gets the whole receipt tax.
                                if (rd[j].Tax != null)
                                {
                                    if (cConvert.ToDecimal(rd[j].Price) != 0)
                                        cTax = cConvert.ToDecimal(rd[j].Tax);
                                }
                                else if (rd.Count > 1)
                                {
                                    if (rd[j].Inventory.IsTaxable == true | rd[j].Inventory.IsTaxable == null)
                                    {
                                        if (r_Tax > 0 & r.SubTotal > 0)
                                        {
                                            // The share is receipt tax over subtotal, times the
                                            // line's extended price, rounded to 2 places. Example:
                                            // Tax 8, SubTotal 100, ExtPrice 25 gives 0.08 × 25 =
                                            // 2.00.
                                            cTax = cConvert.ToDecimal(r.Tax) / cConvert.ToDecimal(r.SubTotal);
                                            decimal x = cConvert.ToDecimal(rd[j].ExtPrice) * cTax;
                                            cTax = Decimal.Round(x, 2);
                                        }
                                    }

                                    // Every line but the last subtracts its share, and the last
                                    // takes whatever remains, taxable or not. Example: tax 1.00
                                    // over three 1.00 lines gives 0.33, 0.33, then 0.34.
                                    if (j + 1 < rd.Count)
                                    {
                                        r_Tax -= cTax;
                                    }
                                    else
                                        cTax = r_Tax;
                                }
                                else
                                    cTax = r_Tax;

                                // A line counts as a sale only when it has a non-blank barcode, or
                                // when its item is a flash item. A null Barcode is treated as
                                // blank.
                                if (rd[j].Barcode != null && rd[j].Barcode.Trim() != "" & rd[j].Barcode != "                    ")
                                {
                                    // Each kept line becomes one row, carrying the tax worked out
                                    // above and the receipt's tender summary.
                                    Helper_Classes.cPivotDataSales myRd = new Helper_Classes.cPivotDataSales(rd[j], cTax);
                                    myRd.TenderType = tts;
                                    mReportData.Add(myRd);
                                   
                                    myCount++;
                                }
                                else  if (rd[j].Inventory.IsFlashItem == true)
                                {
                                    Helper_Classes.cPivotDataSales myRd = new Helper_Classes.cPivotDataSales(rd[j], cTax);
                                    myRd.TenderType = tts;
                                    mReportData.Add(myRd);
                                   
                                    myCount++;
                                }
                            }
                        }

              

                        // A positive receipt discount adds one more row, built from the header
                        // itself, with the same tender summary.
                        if (r.ReceiptDiscAmt != null && r.ReceiptDiscAmt > 0)
                        {
                            cPivotDataSales myRd = new cPivotDataSales(r, true);
                            myRd.TenderType = tts;
                            mReportData.Add(myRd);
                           
                            myCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        string s1 = ex.Message;
                        // The log line names the location and receipt number so the failing
                        // receipt can be found.
                        TraceFns.WriteLineIf(true, "Sales BI Process Receipt " + r.LocationId + " " + r.ReceiptNum.ToString() + " error: " + s1);
                    }

                }
                TraceFns.WriteLineIf(true, "Sales BI Process Receipt Detail Count: " + myCount2.ToString());
                TraceFns.WriteLineIf(true, "Sales BI Process Receipts Count: " + mReceiptHeader.Count);
                TraceFns.WriteLineIf(true, "Sales BI Process Receipt Details Count: " + myCount.ToString());
                TimeSpan ts = DateTime.Now.Subtract(s);
                TraceFns.WriteLineIf(true, "Sales BI Process Receipts Time: " + cConvert.ToTimeDuration(ts));
                try
                {
                    double dDuration = ts.TotalMilliseconds;
                    // With zero receipts this divides a double by zero, which gives a non-numeric
                    // result rather than throwing.
                    double dAvg = dDuration / mReceiptHeader.Count;
                    TraceFns.WriteLineIf(true, "Sales BI Process Receipts Avg Record Time: " + dAvg.ToString() + " milliseconds");
                }
                catch
                {
                }

            }
            // Voided sales orders are skipped. Every detail of any other order becomes a row, with
            // no tender type or tax set here.
            foreach (SOHeader s in mSOHeader)
            {
                aCount++;
                // A null IsVoided counts as not voided.
                if (s.IsVoided == null || (s.IsVoided != null && ((bool)s.IsVoided) == false))
                {
                    foreach (SODetail sd in s.SODetails)
                    {
                        cPivotDataSales myRd = new cPivotDataSales(sd);
                        mReportData.Add(myRd);
                    }
                }
            }

            // Every service detail and every service work line becomes a row, and no void check is
            // applied to service orders.
            foreach (ServiceHeader so in mServiceHeader)
            {
                aCount++;
                foreach (ServiceDetail sd in so.ServiceDetails)
                {
                    cPivotDataSales myRd = new cPivotDataSales(sd);
                    mReportData.Add(myRd);
                }
                foreach (ServiceWork sd in so.ServiceWorks)
                {
                    cPivotDataSales myRd = new cPivotDataSales(sd);
                    mReportData.Add(myRd);
                }
            }

            // The rows are bound through the binding source, and RefreshData rebuilds the pivot
            // from them.
            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;


            pivotGridControl1.RefreshData();
        }

        
        /// <summary>
        /// Loads all receipt details for the range in one cache query, then picks out each header's
        /// lines by location and number. It applies the same tender and tax rules as the inline
        /// loop, except that gift card activation lines get zero tax and null-barcode lines are
        /// always dropped.
        /// </summary>
        private void ProcessReceipts()
        {
            DateTime nn1 = DateTime.Now;
            long myCount = 0;
            EntityList<ReceiptDetail> rd = new EntityList<ReceiptDetail>();
            DateTime s1 = mStart.AddDays(-1);
            DateTime s2 = mEnd.AddDays(1);

            RdbQuery q1 = new RdbQuery(typeof(ReceiptDetail));
            q1.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The subquery keeps details whose header's ReceiptDateTime lies between mStart and
            // mEnd and that also match the receipt type clause.
            RdbSubquery qSub = q1.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            qSub.AddClause("ReceiptDateTime",
            EntityQueryOp.Between, mStart, mEnd);
            qSub.AddClause(cPersistenceHelper.ReceiptTypeClause);
            // With QueryStrategy.CacheOnly, only details already held in the persistence manager's
            // cache are returned.
            rd.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(q1, QueryStrategy.CacheOnly));
            TraceFns.WriteLineIf(true, "Sales BI Process Receipt Detail Count: " + rd.Count);

            foreach (ReceiptHeader rh in mReceiptHeader)
            {
                try
                {
                    string tts;
                    cPivotDataSales myRd;
                    aCount++;
                    string pLoc = rh.LocationId;
                    long pNum = rh.ReceiptNum;
                    tts = "";

                    foreach (ReceiptTender rt in rh.ReceiptTenders)
                    {
                        if (tts == "")
                        {
                            tts = rt.TenderType;
                        }
                        else
                            if (tts != rt.TenderType)
                            {
                                tts = "Split";
                                break;
                            }
                    }

                    // The predicate captures this header's pLoc and pNum. FindAll scans the whole
                    // detail list once per header, so cost grows with headers times details.
                    Predicate<ReceiptDetail> rdFind = delegate(ReceiptDetail r)
                    {
                        
                        if (r.LocationId == pLoc & r.ReceiptNum == pNum)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    };

                    List<ReceiptDetail> rlist = rd.FindAll(rdFind);

                    decimal r_Tax = cConvert.ToDecimal(rh.Tax);
                    for (int j = 0; j < rlist.Count; j++)
                    {
                        myCount++;
                        Inventory i = rlist[j].Inventory;

                        decimal cTax = 0;
                        if (rlist[j].IsARPayment == null | (rlist[j].IsARPayment == false & rlist[j].IsARPayment != null))
                        {
                            // Gift card activation lines take no tax and leave r_Tax untouched, so
                            // the remainder still falls to the last line.
                            if (rlist[j].IsGCActivation == true)
                            {
                                cTax = 0;
                            }
                            else
                            {
                                if (rlist[j].Tax != null)
                                {
                                    if (cConvert.ToDecimal(rlist[j].Price) != 0)
                                        cTax = cConvert.ToDecimal(rlist[j].Tax);
                                }
                                else if (rlist.Count > 1)
                                {
                                    if (i.IsTaxable == true | i.IsTaxable == null)
                                    {
                                        if (r_Tax > 0 & rh.SubTotal > 0)
                                        {
                                            cTax = r_Tax / cConvert.ToDecimal(rh.SubTotal);
                                            decimal x = cConvert.ToDecimal(rlist[j].ExtPrice) * cTax;
                                            cTax = Decimal.Round(x, 2);
                                        }
                                    }

                                    if (j + 1 < rlist.Count)
                                    {
                                        r_Tax -= cTax;
                                    }
                                    else
                                        cTax = r_Tax;
                                }
                                else
                                    cTax = r_Tax;
                            }




                            // A null barcode drops the line here even for a flash item, whereas
                            // the inline loop in ProcessData still keeps flash items in that case.
                            if (rlist[j].Barcode == null)
                            {

                            }
                            else
                                if (rlist[j].Barcode.Trim() != "" & rlist[j].Barcode != "                    ")
                                {
                                    myRd = new cPivotDataSales(rlist[j], cTax);
                                    myRd.TenderType = tts;
                                    mReportData.Add(myRd);
                                }
                                else
                                    if (i.IsFlashItem == true)
                                    {
                                        myRd = new cPivotDataSales(rlist[j], cTax);
                                        myRd.TenderType = tts;
                                        mReportData.Add(myRd);
                                    }


                        }
                    }

  
                    if (rh.ReceiptDiscAmt != null && rh.ReceiptDiscAmt > 0)
                    {
                        myRd = new cPivotDataSales(rh, true);
                        myRd.TenderType = tts;
                        mReportData.Add(myRd);
                        // In this method myCount counts detail lines examined plus discount rows,
                        // not only rows added.
                        myCount++;
                    }
                }
                catch (Exception ex) 
                {
                    // The exception is dropped without logging. The rest of that receipt is
                    // skipped, and rows already added stay.
                    string s = ex.Message;
                }
            }
            TraceFns.WriteLineIf(true, "Sales BI Process Receipts Count: " + mReceiptHeader.Count.ToString());
            TraceFns.WriteLineIf(true, "Sales BI Process Receipt Details Count: " + myCount.ToString());
            TimeSpan ts = DateTime.Now.Subtract(nn1);
            TraceFns.WriteLineIf(true, "Sales BI Process Receipts alternate Time: " + cConvert.ToTimeDuration(ts));
            try
            {
                double dDuration = ts.TotalMilliseconds;
                double dAvg = dDuration / mReceiptHeader.Count;
                TraceFns.WriteLineIf(true, "Sales BI Process Receipts alternate Avg Record Time: " + dAvg.ToString() + " milliseconds");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works item by item. It takes the first remaining detail, gathers every detail with the
        /// same ItemNum and InvGroupId, looks up the on-hand quantity once if asked, then reports
        /// and removes each detail until rd is empty. There is no try/catch here, so an exception
        /// leaves this method and ProcessData.
        /// </summary>
        private void ProcessReceiptsAlt(bool processOHQty)
        {
            DateTime s = DateTime.Now;

            EntityList<ReceiptDetail> rd = new EntityList<ReceiptDetail>();
            DateTime s1 = mStart.AddDays(-1);
            DateTime s2 = mEnd.AddDays(1);

            RdbQuery q1 = new RdbQuery(typeof(ReceiptDetail));
            q1.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Details with a null barcode are excluded by the query, and the barcode test below
            // calls Trim without its own null check.
            q1.AddClause(ReceiptDetailDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);
            RdbSubquery qSub = q1.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptDetail);
            qSub.AddClause("ReceiptDateTime",
            EntityQueryOp.Between, mStart, mEnd);
            qSub.AddClause(cPersistenceHelper.ReceiptTypeClause);
            rd.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(q1, QueryStrategy.CacheOnly));
            
            // Progress restarts from the number of detail rows instead of headers.
            aCount = 0;
            aCountTotal = rd.Count;

            ReceiptDetail rdc;
            Inventory Inv;
            InvGroup IG;

            // The loop ends because each pass removes from rd every detail in rlist, including
            // rd[0], which matches its own item and group.
            while (rd.Count > 0)
            {
                rdc = rd[0];
                var itemnum = rdc.ItemNum;
                Inv = rdc.Inventory;
                var invgroupid = rdc.InvGroupId;
                IG = rdc.InvGroup;

                long LocationOHQty = 0;
                // The on-hand quantity stays 0 when no cached quantity record exists or its
                // CompanyCode is null.
                if (processOHQty)
                {
                    RdbQuery qItemTotal = new RdbQuery(typeof(InvStoreQuantity));
                    qItemTotal.AddClause(cPersistenceHelper.CompanyCodeClause);
                    qItemTotal.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invgroupid);
                    qItemTotal.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemnum);
                    InvStoreQuantity ISQ = mPersMgr.GetEntity<InvStoreQuantity>(qItemTotal, QueryStrategy.CacheOnly);
                    if (ISQ != null)
                    {
                        if (ISQ.CompanyCode != null)
                            LocationOHQty = cConvert.ToInt64_Zero(ISQ.LocationOHQty);
                    }

                }
                Predicate<ReceiptDetail> rdFind = delegate(ReceiptDetail r)
                {

                    if (r.ItemNum == itemnum & r.InvGroupId == invgroupid)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                };

                List<ReceiptDetail> rlist = rd.FindAll(rdFind);

                // Each detail in the group is taken off the front of rlist, so the inner loop runs
                // once per matching detail.
                while (rlist.Count > 0)
                {
                    ReceiptDetail rrr = rlist[0];
                    rlist.Remove(rrr);

                    aCount++;
                    // AR payment lines are counted and removed from rd but produce no row.
                    if (rrr.IsARPayment == null | (rrr.IsARPayment == false & rrr.IsARPayment != null))
                    {
                        ReceiptHeader rh = rrr.ReceiptHeader;

                        string tts;
                        tts = "";

                        // The tender summary is worked out again for each detail line, even when
                        // several lines share one receipt.
                        foreach (ReceiptTender rt in rh.ReceiptTenders)
                        {
                            if (tts == "")
                            {
                                tts = rt.TenderType;
                            }
                            else
                                if (tts != rt.TenderType)
                                {
                                    tts = "Split";
                                    break;
                                }
                        }


                        decimal cTax = 0;
                        if (rrr.IsGCActivation == true)
                        {
                            cTax = 0;
                        }
                        else
                        {
                            // The line's own tax is rounded to 2 places. On receipt type 1, a
                            // positive tax on a negative quantity is flipped. Example: quantity -1
                            // with tax 0.80 gives -0.80.
                            if (rrr.Tax != null)
                            {
                                cTax = cConvert.ToDecimal(rrr.Tax);
                                cTax = Decimal.Round(cTax, 2);
                                if (cTax > 0 & rrr.Quantity < 0 & rh.ReceiptType == 1)
                                    cTax = 0 - cTax;
                            }
                            else
                            {
                                // Without line tax, the detail's own IsTaxable decides. Each
                                // line's proportional share is rounded on its own with no
                                // remainder carried, so the shares can differ from the receipt
                                // tax. Example: tax 1.00 over three 1.00 lines gives 0.33 each,
                                // totalling 0.99.
                                if (rrr.IsTaxable == true)
                                {
                                    if (rh.Tax > 0 & rh.SubTotal > 0)
                                    {
                                        decimal x = cConvert.ToDecimal(rh.Tax);
                                        cTax = x / cConvert.ToDecimal(rh.SubTotal);
                                        decimal x1 = cConvert.ToDecimal(rrr.ExtPrice) * cTax;
                                        cTax = Decimal.Round(x1, 2);
                                    }
                                }
                            }
                        }
                        if (rrr.Barcode.Trim() != "" & rrr.Barcode != "                    ")
                        {
                            cPivotDataSales myRd = new cPivotDataSales(rrr, cTax);
                            myRd.TenderType = tts;
                            // Every row for the same item carries the same on-hand quantity.
                            myRd.OnHandQty = LocationOHQty;
                            mReportData.Add(myRd);
                        }
                        else
                            if (Inv.IsFlashItem == true)
                            {
                                cPivotDataSales myRd1 = new cPivotDataSales(rrr, cTax);
                                myRd1.TenderType = tts;
                                myRd1.OnHandQty = LocationOHQty;
                                mReportData.Add(myRd1);
                            }
                    }
                    // Removal happens whether or not a row was made, and it is what shrinks rd so
                    // the outer loop finishes.
                    rd.Remove(rrr);
                }

            }
            TraceFns.WriteLineIf(true, "Sales BI ProcessReceiptsAlt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(s)));
        }


        /// End of: Obtain Data and publisher ProcessData

        /// <summary>
        /// Start of: Pivot Counter
        /// </summary>
        public string GetProcessedCountString()
        {
            // Once aCount reaches or passes aCountTotal, the count text is replaced by the loading
            // message.
            string myvar = "Processed " + aCount.ToString() + " of " + aCountTotal.ToString() + " records.";
            if (aCount >= aCountTotal)
                myvar = "Processed all records. Loading grid, please wait.";
            return myvar;
        }

        public string GetProcessedPercString()
        {
            // Example: 25 of 200 gives 2500 / 200 = 12.5 before cConvert.ToInt turns it into an
            // integer.
            decimal x = aCount * 100;
            // A total of zero gives 0 percent.
            x = aCountTotal != 0 ? x / aCountTotal : 0;
            int i = cConvert.ToInt(x);
            string myvar = "Processed: " + i.ToString() + "%";
            return myvar;
        }
            

        /// <summary>
        /// Returns the raw progress counter used in the percentage above.
        /// </summary>
        public long pCount()
        {
            return aCount;
        }

        /// <summary>
        /// Returns the raw total, which depends on which receipt path last set it.
        /// </summary>
        public long pTotal()
        {
            return aCountTotal;
        }


        /// End of: Pivot Counter

        public void SaveLayout()
        {
            // An empty FullPath from the dialog skips saving. Otherwise the label shows the chosen
            // file name and the layout is written as XML to the full path.
            cPivotSaveResult a = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            if (a.FullPath != "")
            {
                mLayoutName.Text = a.FileName;
                string x1 = a.FullPath;
                pivotGridControl1.SaveLayoutToXml(x1);
            }
        }

    }
}
