/*
 * Holds one report row: sales quantity and amount plus stock quantity, retail value and cost,
 * keyed by store, department and, when grouping by category, category. The report builder creates
 * rows with codes and names set, then adds each receipt line and stock audit into them.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cOneWeekSalesData
    {
        private string deptName;
        private string catgname;
        /// <summary>
        /// CatgCode stays null on rows built per department only; string comparison with == still
        /// works on null.
        /// </summary>
        private string catgcode;
        /// <summary>
        /// Store starts as an empty string, the department and category names and codes start null,
        /// and every numeric field starts at zero.
        /// </summary>
        private string store = "";
        private long storeId = 0;
        private long deptCode = 0;
        private decimal qty = 0;
        private decimal amount = 0;
        private decimal invQty = 0;
        private decimal invAmount = 0;
        private decimal invCost = 0;

        public string Department
        {
            get { return deptName; }
            set { deptName = value; }
        }

        public long DeptCode
        {
            get { return deptCode; }
            set { deptCode = value; }
        }

        public string Category
        {
            get { return catgname; }
            set { catgname = value; }
        }

        public string CatgCode
        {
            get { return catgcode; }
            set { catgcode = value; }
        }

        public long StoreId
        {
            get { return storeId; }
            set { storeId = value; }
        }

        public string Store
        {
            get { return store; }
            set { store = value; }
        }

        /// <summary>
        /// Declared decimal, but the report builder rounds the running total to a whole number each
        /// time it adds a receipt line.
        /// </summary>
        public decimal Quantity
        {
            get { return qty; }
            set { qty = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// InvQty, InvAmount and InvCost hold the newest in-week stock audit quantity, and that
        /// quantity priced at the item's Price and Cost.
        /// </summary>
        public decimal InvQty
        {
            get { return invQty; }
            set { invQty = value; }
        }
        
        public decimal InvAmount
        {
            get { return invAmount; }
            set { invAmount = value; }
        }

        public decimal InvCost
        {
            get { return invCost; }
            set { invCost = value; }
        }
    }
}
