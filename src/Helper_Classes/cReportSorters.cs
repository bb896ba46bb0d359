using System;
using System.Collections;
using System.Collections.Generic;

using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Dashboard top employees: largest receipt subtotal first.
    /// </summary>
    public class DashEmpOrdering : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((decimal?)((DashTopEmployees)y).Subtotal, (decimal?)((DashTopEmployees)x).Subtotal);
        }
    }

    /// <summary>
    /// Dashboard employee sales totals: largest subtotal first.
    /// </summary>
    public class DashEmpSort : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((decimal?)((DashEmpSales)y).SubTotal, (decimal?)((DashEmpSales)x).SubTotal);
        }
    }

    /// <summary>
    /// Dashboard store totals: largest subtotal first.
    /// </summary>
    public class DashLocSort : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((decimal?)((DashTopLoc)y).SubTotal, (decimal?)((DashTopLoc)x).SubTotal);
        }
    }

    /// <summary>
    /// Purchase order report rows: by store, then order number.
    /// </summary>
    public class POStoreSort : IComparer
    {
        public int Compare(object x, object y)
        {
            POReport a = (POReport)x;
            POReport b = (POReport)y;
            int aResult = String.Compare(a.StoreNum, b.StoreNum, StringComparison.Ordinal);
            if (aResult != 0) return aResult;
            return Nullable.Compare((long?)a.PONum, (long?)b.PONum);
        }
    }

    /// <summary>
    /// Receiving report rows: by store, then receiving number.
    /// </summary>
    public class ReceiveStoreSort : IComparer
    {
        public int Compare(object x, object y)
        {
            ReceivingReport a = (ReceivingReport)x;
            ReceivingReport b = (ReceivingReport)y;
            int aResult = String.Compare(a.StoreNum, b.StoreNum, StringComparison.Ordinal);
            if (aResult != 0) return aResult;
            return Nullable.Compare((long?)a.ReceivingNum, (long?)b.ReceivingNum);
        }
    }

    /// <summary>
    /// Item performance rows: by item number.
    /// </summary>
    public class PerformItemFilter : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((long?)((ItemPerformanceReport)x).ItemNum, (long?)((ItemPerformanceReport)y).ItemNum);
        }
    }

    /// <summary>
    /// Item sales: most units sold first.
    /// </summary>
    public class TopSellersSort : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((decimal?)((ItemSalesStats)y).Quantity, (decimal?)((ItemSalesStats)x).Quantity);
        }
    }

    /// <summary>
    /// Item sales: fewest units sold first.
    /// </summary>
    public class BottomSellersSort : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((decimal?)((ItemSalesStats)x).Quantity, (decimal?)((ItemSalesStats)y).Quantity);
        }
    }

    /// <summary>
    /// Item sales: by item number.
    /// </summary>
    public class ItemFiltering : IComparer
    {
        public int Compare(object x, object y)
        {
            return Nullable.Compare((long?)((ItemSalesStats)x).ItemNum, (long?)((ItemSalesStats)y).ItemNum);
        }
    }

    /// <summary>
    /// Item sales ranking: most units sold first (a sortFlag of 2 reverses the list afterwards).
    /// </summary>
    public class Ordering : IComparer<ItemSalesStats>
    {
        public int Compare(ItemSalesStats x, ItemSalesStats y)
        {
            return Nullable.Compare((decimal?)y.Quantity, (decimal?)x.Quantity);
        }
    }
}
