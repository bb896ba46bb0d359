// Entity model: small helpers on column values (the program's own code, written from its callers).
using System;

namespace Model
{
    public static class ModelExtensions
    {
        /// <summary>The date value, or DateTime.MinValue when there is none.</summary>
        public static DateTime ToDateTime(this DateTime? pValue)
        {
            return pValue ?? DateTime.MinValue;
        }
    }
}

namespace WindowsApplication2.DataAccess.Model
{
    /// <summary>The daily sales row under the name cDailySalesStats imports.</summary>
    public class DailySales : global::Model.DailySales
    {
    }
}
