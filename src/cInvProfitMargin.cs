/*
 * Builds a per-store profit-margin list from inventory quantity rows. CreateInvProfitMarginReport
 * loads the quantity rows for the configured location filter and keeps those whose item department
 * is in mDeptFilter. It also loads and department-filters all inventory, then takes the store
 * numbers from settings. For each store it pads the number to 10 characters, selects the quantity
 * rows with that LocationId, and, if any match, turns each into an InvProfitMargin. Null cost,
 * price and quantity become zero, and percent and dollar margins are added. The rows are appended
 * to a fresh ReportData list, grouped by store in settings order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class cInvProfitMargin
    {
        PersistenceManager                  mPersMgr;
        EntityList<InvStoreQuantity>        mItemQty;
        EntityList<InvStoreQuantity>        mFilterQty;
        BindingSource                       mInvReportBS = new BindingSource();
        EntityList<Inventory>               mInvReport;

        ArrayList                   ReportData;
        ArrayList                   InvFiltered;
        ArrayList                   StoreNums;
        
        InvProfitMargin             InvItem;

        /// <summary>
        /// Description prefix filters read from settings; an empty value means no check for that
        /// field.
        /// </summary>
        string                      mD2Filter           = "";
        string                      mD3Filter           = "";
        string                      mD4Filter           = "";
        string                      StoreId;

        public ArrayList CreateInvProfitMarginReport(PersistenceManager  passedin)
        {
            mPersMgr                = passedin;
            // A new list is created on each call, so results do not carry over between calls.
            ReportData              = new ArrayList();

            RetrieveInvQty();
            RetrieveInventory();
            GetStoreNums();

            mD2Filter               = CompanySettings.Default.D2Filter;
            mD3Filter               = CompanySettings.Default.D3Filter;
            mD4Filter               = CompanySettings.Default.D4Filter;

            for (int ctr = 0; ctr < StoreNums.Count; ctr++)
            {
                // LocationId is compared by exact string equality, so store numbers are padded to
                // the stored width; for example, "12" becomes "12" followed by eight spaces.
                FilterByStore(StoreNums[ctr].ToString().PadRight(10));

                // Stores with no matching rows add nothing to the report.
                if (mFilterQty.Count > 0)
                {
                    StoreId         = StoreNums[ctr].ToString().PadRight(10);

                    LoadInvProfitMargin();
                    LoadReportData();
                }   
            }

            return ReportData;

        }

        void RetrieveInvQty()
        {
            mItemQty                = new EntityList<InvStoreQuantity>();
            EntityList<InvStoreQuantity> TempQty = new EntityList<InvStoreQuantity>();
            TempQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Wkst(mPersMgr, CompanySettings.Default.mLocationFilter));

            Predicate<InvStoreQuantity> filter = delegate(InvStoreQuantity pQty)
            {
                // Keeps only rows whose item's DepartmentCode is in the configured department
                // list.
                return CompanySettings.Default.mDeptFilter.Contains(pQty.Inventory.DepartmentCode);
            };
            
            List<InvStoreQuantity> results = TempQty.FindAll(filter);

            mItemQty.ReplaceRange(results);
        }

        void RetrieveInventory()
        {
            mInvReport = new EntityList<Inventory>();
            EntityList<Inventory> TempInv = new EntityList<Inventory>();

            TempInv.ReplaceRange(cPersistenceHelper.GetInventory_All(mPersMgr));

            Predicate<Inventory> filter = delegate(Inventory pInv)
            {
                return CompanySettings.Default.mDeptFilter.Contains(pInv.DepartmentCode);
            };

            // Applies the same department test to the full inventory list.
            List<Inventory> results = TempInv.FindAll(filter);

            mInvReport.ReplaceRange(results);
        }

        void GetStoreNums()
        {
            StoreNums               = CompanySettings.Default.mCompanyStoreNums;
        }
        
        void FilterByStore(string Store)
        {
            // A new list is created per store so that rows from the previous store are dropped.
            mFilterQty              = new EntityList<InvStoreQuantity>();
            
            for (int ctr = 0; ctr < mItemQty.Count; ctr ++)
            {
                if (mItemQty[ctr].LocationId == Store)
                {
                    mFilterQty.Add(mItemQty[ctr]);
                }
            }
        }

        void LoadInvProfitMargin()
        {
            // Rebuilt for each store; LoadReportData then copies it into ReportData.
            InvFiltered                 = new ArrayList();

            for (int ctr = 0; ctr < mFilterQty.Count; ctr ++)
            {
                InvItem                 = new InvProfitMargin();
                InvItem.LocationId      = mFilterQty[ctr].LocationId;
                InvItem.StoreNum        = mFilterQty[ctr].CompanyLocation.StoreNum;
                InvItem.ItemNum         = mFilterQty[ctr].ItemNum;
                InvItem.Sku             = mFilterQty[ctr].Inventory.Sku;
                InvItem.Description     = mFilterQty[ctr].Inventory.Description;

                // Missing costs, price and quantity are reported as zero rather than left null.
                if (mFilterQty[ctr].Inventory.LastCost == null)
                {
                    InvItem.LastCost    = 00;
                }
                else
                {
                    InvItem.LastCost    = mFilterQty[ctr].Inventory.LastCost.Value;
                }

                if (mFilterQty[ctr].Inventory.Cost == null)
                {
                    InvItem.AvgCost     = 00;
                }
                else
                {
                    InvItem.AvgCost     = mFilterQty[ctr].Inventory.Cost.Value;
                }

                if (mFilterQty[ctr].Inventory.Price == null)
                {
                    InvItem.Price       = 00;
                }
                else
                {
                    InvItem.Price       = mFilterQty[ctr].Inventory.Price.Value;
                }

                if (mFilterQty[ctr].LocationOHQty == null)
                {
                    InvItem.LocationOHQty = 0;
                }
                else
                {
                    InvItem.LocationOHQty = mFilterQty[ctr].LocationOHQty.Value;
                }


                // Both margins read the quantity row at the same index ctr, so they match this
                // item.
                InvItem.MarginPerc      = CalculateMarginPerc(ctr);
                InvItem.MarginDollar    = CalculateMarginDollar(ctr);
                
                InvFiltered.Add(InvItem);
            }
        }

        /// <summary>
        /// Percent margin on price: (price − cost) / price × 100, with null values treated as zero.
        /// For example, price 10 and cost 6 give 40, and price 5 and cost 6 give −20.
        /// </summary>
        decimal CalculateMarginPerc(int Position)
        {
            decimal                     margin              = 0.00M;
            decimal                     difference          = 0.00M;
            decimal                     price               = 0.00M;

            if (mFilterQty[Position].Inventory.Price != null)
                price = mFilterQty[Position].Inventory.Price.Value;

            decimal                     cost                = 0.00M;
            if (mFilterQty[Position].Inventory.Cost != null)
                cost = mFilterQty[Position].Inventory.Cost.Value;

            difference              = price - cost;

            decimal zero            = 0.00M;
            // A zero price returns 0 instead of dividing by zero.
            if (price == zero)
            {
                return zero;
            }
            else if (difference == zero)
            {
                return zero;
            }
            else
            {
                margin              = difference / price;
                margin              = margin * 100;
                return margin;
            }
        }

        decimal CalculateMarginDollar(int Position)
        {
            // Dollar margin on stock on hand is (price − cost) × quantity, with null values
            // treated as zero. For example, price 10, cost 6 and quantity 3 give 30 − 18 = 12.
            long                        qty                 = mFilterQty[Position].LocationOHQty ?? 0;
            decimal                     prices              = 0.00M;
            decimal                     costs               = 0.00M;

            if (mFilterQty[Position].Inventory.Price != null)
                prices = mFilterQty[Position].Inventory.Price.Value;
            if (mFilterQty[Position].Inventory.Cost != null)
                costs = mFilterQty[Position].Inventory.Cost.Value;
            

            decimal                     total               = prices * qty;
            decimal                     totalCost           = costs * qty;

            decimal                     dollar              = total - totalCost;

            return                      dollar;
        }

        /// <summary>
        /// Returns true only when every non-empty prefix filter matches the start of its
        /// description field; an empty filter is skipped.
        /// </summary>
        bool CompareDescFilters(ItemPerformanceReport aData)
        {
            if (mD2Filter != "")
            {
                if (!(aData.Description2.StartsWith(mD2Filter)))
                {
                    return false;
                }
            }

            if (mD3Filter != "")
            {
                if (!(aData.Description3.StartsWith(mD3Filter)))
                {
                    return false;
                }
            }

            if (mD4Filter != "")
            {
                if (!(aData.Description4.StartsWith(mD4Filter)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Appends rather than replaces, so ReportData accumulates across all stores in the loop.
        /// </summary>
        void LoadReportData()
        {
            for (int ctr = 0; ctr < InvFiltered.Count; ctr ++)
            {
                ReportData.Add(InvFiltered[ctr]);
            }
        }
    }
}
