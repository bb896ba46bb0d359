/*
 * Spreads each listed item's target quantity over the surplus of the other stores, visiting the
 * store holding the most on hand first, and writes the result into each row's Qty_TO.
 * ComputeSuggested builds an instance, whose constructor fills a private persistence manager from
 * the caller's cache and keeps the input list, then calls LoadData. For every input item, LoadData
 * fetches all store rows for that item and passes them to the Min or Max calculator chosen by
 * mFillLevel. Results go to the static mInvStoreQty list and, per store group, to mInvQtyChart.
 * Progress is written to JITSettings.Default as ProcessCount, ProcessTotal and ProcessDone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;

namespace WindowsApplication2.Helper_Classes
{
    public class cJIT_TO
    {
        /// <summary>
        /// Built in the constructor; every lookup in LoadData runs against this manager, not the
        /// caller's.
        /// </summary>
        private PersistenceManager mPersMgr;

        public static long mCount = 0;
        public static long mCountTotal = 0;
        /// <summary>
        /// Static, so every instance shares it; LoadData sets it to false when it starts.
        /// </summary>
        public static bool isCompleted = false;

        /// <summary>
        /// The input rows, one per item to place, each carrying JITValue or JITValueMax as the
        /// quantity to hand out; static, so each new instance replaces it.
        /// </summary>
        public static EntityList<InvStoreQuantity> mJITValues;
        /// <summary>
        /// Static output list; ConfigureBindingSources recreates it empty for each new instance,
        /// and LoadData appends the rows each calculator returns.
        /// </summary>
        public static EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<InvStoreQuantity> mInvQtyTemp;
        private EntityList<InvStoreQuantity> mInvChartTemp;
        private EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Parallel to mInvQtyChart: the group id at index i names the chart list held in slot i.
        /// </summary>
        private ArrayList mInvGroupIds;
        public ArrayList mInvQtyChart;
        /// <summary>
        /// ComputeSuggested never changes this, so runs started through it always use the Min
        /// calculator.
        /// </summary>
        public cJITFillLevel mFillLevel = cJITFillLevel.Min;

        public cJIT_TO(PersistenceManager pPersMgr, EntityList<InvStoreQuantity> aInvStoreQty)
        {
            // Fills the private manager from the caller's cache, one entity type at a time.
            mPersMgr = new PersistenceManager(false);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<Inventory>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<InvStoreQuantity>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<CompanyLocation>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<InvGroup>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<CompanyInfo>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<Departments>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<Categories>(), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities<SubCategory>(), MergeStrategy.OverwriteChanges);

            // Keeps a reference to the caller's list; it is not copied.
            mJITValues = aInvStoreQty;

            ConfigureBindingSources();
        }

        public static void ComputeSuggested(PersistenceManager pPersMgr, EntityList<InvStoreQuantity> aInvStoreQty)
        {
            cJIT_TO auto = new cJIT_TO(pPersMgr, aInvStoreQty);
            auto.LoadData();
        }

        private void ConfigureBindingSources()
        {
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvQtyTemp = new EntityList<InvStoreQuantity>();
            mInvChartTemp = new EntityList<InvStoreQuantity>();
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupIds = new ArrayList();
            mInvQtyChart = new ArrayList();
        }

        public void LoadData()
        {
            isCompleted = false;
            JITSettings.Default.ProcessCount = 0;
            JITSettings.Default.ProcessTotal = mJITValues.Count;
            // The group list is loaded once per run, and its order sets the index of every chart
            // slot below.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            foreach (InvGroup aInvG in mInvGroup)
            {
                mInvGroupIds.Add(aInvG.InvGroupId);
                mInvQtyChart.Add(new EntityList<InvStoreQuantity>());
            }
            DateTime startTime = System.DateTime.Now;
            int i;
            // ProcessCount is set before each item is handled, so with 3 items it reads 0, 1, 2
            // and never equals ProcessTotal; ProcessDone marks the end instead.
            for (i = 0; i < mJITValues.Count; i++)
            {
                JITSettings.Default.ProcessCount = i;
                InvStoreQuantity aInvQty = mJITValues[i];
                DateTime startTime2 = System.DateTime.Now;
                EntityList<InvStoreQuantity> aInvStoreQty = new EntityList<InvStoreQuantity>();
                aInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Item(mPersMgr, aInvQty.ItemNum));
                aInvStoreQty.ApplySort("LocationOHQty", ListSortDirection.Descending, false);
                // An item with no store rows adds nothing; if mFillLevel is neither Min nor Max,
                // nothing is added either.
                if (aInvStoreQty.Count > 0)
                {
                    if (mFillLevel == cJITFillLevel.Min)
                        mInvStoreQty.AddRange(CalculateSuggestedQty_Min(aInvStoreQty, aInvQty));
                    else if (mFillLevel == cJITFillLevel.Max)
                        mInvStoreQty.AddRange(CalculateSuggestedQty_Max(aInvStoreQty, aInvQty));
                }

                TimeSpan runTime2 = DateTime.Now.Subtract(startTime2);
                TraceFns.WriteLineIf(DebugSettings.Default.DebugJIT, "InvStoreQty record processing time: " + runTime2.Ticks + " ticks, or " + runTime2.TotalMilliseconds.ToString() + " milliseconds");
            }

            JITSettings.Default.ProcessDone = true;
            TimeSpan runTime = DateTime.Now.Subtract(startTime);
            TraceFns.WriteLineIf(DebugSettings.Default.DebugJIT, "InvStoreQty all records processing time: " + runTime.Ticks + " ticks, or " + runTime.TotalMilliseconds.ToString() + " milliseconds");
        }

        /// <summary>
        /// Hands out pInvQty.JITValue greedily across the rows, largest on hand first, giving each
        /// row no more than its SurplusMin. Example: JITValue 10 with SurplusMin 6, 0, 7 gives
        /// Qty_TO 6, 0, 4, and the remaining total ends at 0. Any amount the surpluses cannot cover
        /// is dropped.
        /// </summary>
        private EntityList<InvStoreQuantity> CalculateSuggestedQty_Min(EntityList<InvStoreQuantity> aInvStoreQty, InvStoreQuantity pInvQty)
        {
            EntityList<InvStoreQuantity> result = new EntityList<InvStoreQuantity>();
            // The rows are sorted here as well, so the greedy order holds even if a caller skips
            // LoadData's sort.
            aInvStoreQty.ApplySort("LocationOHQty", ListSortDirection.Descending, false);
            long iTotal = pInvQty.JITValue;
            int idx;

            foreach (InvStoreQuantity aInvQty in aInvStoreQty)
            {
                if (aInvQty != null)
                {
                    // The requesting group's own row is never given a transfer and keeps whatever
                    // Qty_TO it already had.
                    if (aInvQty.InvGroupId != pInvQty.InvGroupId)
                    {
                        // Each other store is reset to 0 first, so stores excluded by the
                        // selection test or reached after the total runs out end up at 0 and keep
                        // no old value.
                        aInvQty.Qty_TO = 0;

                        // A null IsWarehouse counts as not a warehouse; with any selection other
                        // than "All Stores", only warehouses can give stock.
                        if (JITSettings.Default.StoreSelection == "All Stores" ||
                            (aInvQty.InvGroup.IsWarehouse ?? false))
                        {
                            idx = mInvGroupIds.IndexOf(aInvQty.InvGroupId);

                            // Rows whose group is missing from mInvGroupIds get IndexOf −1 and are
                            // left out of the chart.
                            if (idx >= 0)
                            {
                                ((EntityList<InvStoreQuantity>)mInvQtyChart[idx]).Add(aInvQty);
                            }

                            // A surplus of zero or less gives nothing, and the total is left as it
                            // was.
                            if (aInvQty.SurplusMin > 0)
                            {
                                if (iTotal > 0)
                                {
                                    if (iTotal < aInvQty.SurplusMin)
                                    {
                                        aInvQty.Qty_TO = iTotal;
                                        iTotal = 0;
                                    }
                                    else
                                    {
                                        aInvQty.Qty_TO = aInvQty.SurplusMin;
                                        iTotal -= aInvQty.SurplusMin;
                                    }
                                }
                            }
                        }
                    }

                    // The same selection test also applies to the requesting group's own row, so
                    // the result can hold that row next to the rows that give stock.
                    if (JITSettings.Default.StoreSelection == "All Stores" ||
                        (aInvQty.InvGroup.IsWarehouse ?? false))
                    {
                        result.Add(aInvQty);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same steps as CalculateSuggestedQty_Min, but the total comes from JITValueMax and each
        /// row's cap from SurplusMax. Example: JITValueMax 5 with SurplusMax 3, 4 gives Qty_TO 3
        /// and 2.
        /// </summary>
        private EntityList<InvStoreQuantity> CalculateSuggestedQty_Max(EntityList<InvStoreQuantity> aInvStoreQty, InvStoreQuantity pInvQty)
        {
            EntityList<InvStoreQuantity> result = new EntityList<InvStoreQuantity>();
            aInvStoreQty.ApplySort("LocationOHQty", ListSortDirection.Descending, false);
            long iTotal = pInvQty.JITValueMax;
            int idx;

            foreach (InvStoreQuantity aInvQty in aInvStoreQty)
            {
                if (aInvQty != null)
                {
                    if (aInvQty.InvGroupId != pInvQty.InvGroupId)
                    {
                        aInvQty.Qty_TO = 0;

                        if (JITSettings.Default.StoreSelection == "All Stores" ||
                            (aInvQty.InvGroup.IsWarehouse ?? false))
                        {
                            idx = mInvGroupIds.IndexOf(aInvQty.InvGroupId);

                            if (idx >= 0)
                            {
                                ((EntityList<InvStoreQuantity>)mInvQtyChart[idx]).Add(aInvQty);
                            }

                            if (aInvQty.SurplusMax > 0)
                            {
                                if (iTotal > 0)
                                {
                                    if (iTotal < aInvQty.SurplusMax)
                                    {
                                        aInvQty.Qty_TO = iTotal;
                                        iTotal = 0;
                                    }
                                    else
                                    {
                                        aInvQty.Qty_TO = aInvQty.SurplusMax;
                                        iTotal -= aInvQty.SurplusMax;
                                    }
                                }
                            }
                        }
                    }

                    if (JITSettings.Default.StoreSelection == "All Stores" ||
                        (aInvQty.InvGroup.IsWarehouse ?? false))
                    {
                        result.Add(aInvQty);
                    }
                }
            }

            return result;
        }

    }
}
