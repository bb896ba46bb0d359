using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards {
    /// <summary>
    ///  Custom class used as a container for Search Field Filter Parameters
    /// </summary>
    public class cPriceChangeFilter {

        #region LIST ATTRIBUTES
        private string field;
        private string searchby;
        private string qualifier;

        /// <summary>
        ///  Constructor: set attributes to the empty string
        /// </summary>
        public cPriceChangeFilter() {
           this.field = "";
           this.searchby = "";
           this.qualifier = "";
        }

        /// <summary>
        /// Property:  Search Field Type
        /// </summary>
        public string Field {
            get { return this.field; }
            set { this.field = value; }
        }

        /// <summary>
        /// Property:  Criteria used to further filter the Search Field
        /// </summary>
        public string SearchBy {
            get { return this.searchby; }
            set { this.searchby = value; }
        }

        /// <summary>
        /// Property:  Criteria used to further filter the Search Field
        /// </summary>
        public string Qualifier {
            get { return this.qualifier; }
            set { this.qualifier = value; }
        }
        #endregion
    }

    /// <summary>
    ///  Custom class used as a container for Search By Filter Parameters
    /// </summary>
    public class cPriceChangeSearchBy {
        #region LIST ATTRIBUTES
        private string searchby;

        public cPriceChangeSearchBy() {
            this.searchby = "";
        }

        /// <summary>
        ///  Custom Constructor
        /// </summary>
        /// <param name="pValue">
        ///  Search By Filter Value
        /// </param>
        public cPriceChangeSearchBy( string pValue ) {
            this.searchby = pValue;
        }

        /// <summary>
        ///  Search By Property
        /// </summary>
        public string SearchBy {
            get { return this.searchby; }
            set { this.searchby = value; }
        }
        #endregion
    }

    /// <summary>
    ///  Custom class used as a container for Price Edit Data
    /// </summary>
    public class cPriceChangePriceEdit {
        #region LIST ATTRIBUTES
        private string field;
        private string searchby;
        private string basefield;
        private string changemethod;
        private string percdollar;
        private bool  iscost;
        private bool isdollar;
        private decimal amount;

        /// <summary>
        ///  Custome Constructor
        /// </summary>
        public cPriceChangePriceEdit() {
            this.field = "";
            this.searchby = "";
            this.basefield = "";
            this.changemethod = "";
            // Amount 0 in percentage mode makes Plus and Minus no-ops, makes Multiply give 0, and
            // makes Divide fall back to the old value.
            this.amount = 0;
            this.percdollar = "";
            this.iscost = false;
            this.isdollar = false;
        }

        /// <summary>
        ///  Category to housed the new price change
        /// </summary>
        public string Field {
            get { return this.field; }
            set { this.field = value; }
        }

        /// <summary>
        ///  One or more criteria to determine if the change is to be performed
        /// </summary>
        public string SearchBy {
            get { return this.searchby; }
            set { this.searchby = value; }
        }

        /// <summary>
        ///  Base amount which be used to perform the calculation
        /// </summary>
        public string BaseField {
            get { return this.basefield; }
            set { this.basefield = value; }
        }

        /// <summary>
        ///  Common change methods
        /// </summary>
        public string ChangeMethod {
            get { return this.changemethod; }
            set { this.changemethod = value; }
        }

        /// <summary>
        ///  After Change
        /// </summary>
        public decimal Amount {
            get { return this.amount; }
            set { this.amount = value; }
        }

        /// <summary>
        ///  Dollar or Percentage Amount
        /// </summary>
        public string PercDollar {
            get { return this.percdollar; }
            set { this.percdollar = value; }
        }

        /// <summary>
        ///  Base amount is Cost else it is price
        /// </summary>
        public bool isCost {
            get { return this.iscost; }
            set { this.iscost = value; }
        }

        /// <summary>
        ///  Amount is a dollar amount else percentagw
        /// </summary>
        public bool isDollar {
            get { return this.isdollar; }
            set { this.isdollar = value; }
        }

        #endregion
    }

    /// <summary>
    ///  Custom class used as a container for Preview Data
    /// </summary>
    public class cPriceChangeItemPreview {

        #region LIST ATTRIBUTES
        private long itemnum;
        private long? invgroupid;
        private string sku;
        private string description;
        private string size;
        private string attribute;
        private string setfield;
        private string department;
        private string category;
        private string vendor;
        private decimal oldvalue;
        private decimal newvalue;
        private decimal amount;
        private decimal basevalue;
        private bool isDollar;
        private bool isconfirm;

        /// <summary>
        ///  Custom Constructor
        /// </summary>
        public cPriceChangeItemPreview() {
            
            // zero out all subsequent attributes
            this.itemnum = 0;
            this.sku = "";
            this.description = "";
            this.size = "";
            this.attribute = "";
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            // Every preview row starts confirmed. Callers clear isConfirm to exclude an item.
            this.isconfirm = true;
            this.department = "";
            this.category = "";
            this.vendor = "";
        }

        /// <summary>
        /// Copies item details only. The old, new and base values stay 0 until a Compute method
        /// runs.
        /// </summary>
        public cPriceChangeItemPreview(Inventory pItem) {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

        }

        public cPriceChangeItemPreview(Inventory pItem, cPriceChangePriceEdit pChange) {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            // The new value is computed at construction from the item's current field values.
            this.ComputePriceChange(pItem, pChange);
        }

        public cPriceChangeItemPreview(Inventory pItem, cPriceChangePriceEdit pChange, cDataImportData pData) {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            // The imported new value is taken as given. ComputePriceChange2 fills only the old
            // value, base value and amount, so it does not overwrite this.
            this.newvalue = cConvert.ToDecimal(pData.Col02);
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            // This must run after newvalue is set, and it leaves newvalue alone.
            this.ComputePriceChange2(pItem, pChange);
        }

        /// <summary>
        ///  Item number
        /// </summary>
        public long ItemNum {
            get { return this.itemnum; }
            set { this.itemnum = value; }
        }

        /// <summary>
        ///  If Department, category or vendor is not empty then apply to store else it will be applied for all stores.
        /// </summary>
        public long? InvGroupId {
            get { return this.invgroupid; }
            set { this.invgroupid = value; }
        }

        /// <summary>
        ///  SKU Number
        /// </summary>
        public string Sku {
            get { return this.sku; }
            set { this.sku = value; }
        }

        /// <summary>
        ///  Item Description
        /// </summary>
        public string Description {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        ///  Item Size
        /// </summary>
        public string Size {
            get { return this.size; }
            set { this.size = value; }
        }
        
        /// <summary>
        ///  Item Attribute
        /// </summary>
        public string Attribute {
            get { return this.attribute; }
            set { this.attribute = value; }
        }

        /// <summary>
        ///  Item General Department
        /// </summary>
        public string Department {
            get { return this.department; }
            set { this.department = value; }
        }

        /// <summary>
        ///  Item General Category
        /// </summary>
        public string Category {
            get { return this.category; }
            set { this.category = value; }
        }

        /// <summary>
        ///  Item Primary Vendor
        /// </summary>
        public string Vendor {
            get { return this.vendor; }
            set { this.vendor = value; }
        }

        /// <summary>
        /// Field to be changed
        /// </summary>
        public string Field {
            get { return this.setfield; }
            set { this.setfield = value; }
        }

        /// <summary>
        ///  This only has a value if field to be changed is a price
        /// </summary>
        public decimal BaseValue {
            get { return this.basevalue; }
            set { this.basevalue = value; }
        }

        /// <summary>
        /// Current value of the field based on current zone
        /// </summary>
        public decimal OldValue {
            get { return this.oldvalue; }
            set { this.oldvalue = value; }
        }

        /// <summary>
        /// New value of the field based on current zone
        /// </summary>
        public decimal NewValue {
            get { return this.newvalue; }
            set { this.newvalue = value; }
        }

        /// <summary>
        ///  Indicates if change is confirmed
        /// </summary>
        public bool isConfirm {
            get { return this.isconfirm; }
            set { this.isconfirm = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        ///  Computes the new value
        /// </summary>
        /// <param name="pItem">
        ///  Inventory Data Entity / Data Row
        /// </param>
        /// <param name="pChange">
        ///  Price Change Value Entry
        /// </param>
        public void ComputePriceChange(Inventory pItem, cPriceChangePriceEdit pChange) {

            // Copy field name over
            this.Field = pChange.Field;
            
            // Setup Old values
            switch ( pChange.Field ) {
                // Field names must match these strings exactly, case included. Any other value
                // leaves the old value at 0.
                case "Cost":
                    this.oldvalue = cConvert.ToDecimal(pItem.Cost);
                    break;
                case "Price":
                    this.oldvalue = cConvert.ToDecimal(pItem.Price);
                    break;
                case "Price Level 1":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    break;
                case "Price Level 2":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    break;
                case "Price Level 3":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    break;
                case "Price Level 4":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    break;
                case "Price Level 5":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    break;
                case "MSRP":
                    this.oldvalue = cConvert.ToDecimal(pItem.MSRP);
                    break;
            }

            // Setup Base Value
            if ( pChange.isCost )
                this.basevalue = cConvert.ToDecimal(pItem.Cost);
            else
                this.basevalue = cConvert.ToDecimal(pItem.Price);

            // Setup Amount and Computation Method
            this.isDollar = pChange.isDollar;
            // Amount is stored as entered. In percentage mode the NewValue methods overwrite it
            // with the converted figure, so each preview instance should run one computation only.
            this.amount = pChange.Amount;

            // Compute the new value
            switch ( pChange.ChangeMethod ) {
                    // An unmatched change method leaves the new value at 0, which is what the
                    // constructor set, not at the old value.
                    case "Plus":
                        this.NewValueAdd();
                        break;
                    case "Minus":
                        this.NewValueMinus();
                        break;
                    case "Multiply":
                        this.NewValueMultiply() ;
                        break;
                    case "Divide":
                        this.NewValueDivide();
                        break;
            }
            return;
        }

        public void ComputePriceChange2(Inventory pItem, cPriceChangePriceEdit pChange) {

            // Copy field name over
            this.Field = pChange.Field;

            // Setup Old values
            switch ( pChange.Field ) {
                case "Cost":
                    this.oldvalue = cConvert.ToDecimal(pItem.Cost);
                    this.basevalue = cConvert.ToDecimal(pItem.Cost);
                    break;
                case "Price":
                    this.oldvalue = cConvert.ToDecimal(pItem.Price);
                    this.basevalue = cConvert.ToDecimal(pItem.Price);
                    break;
                case "Price Level 1":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    break;
                case "Price Level 2":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    break;
                case "Price Level 3":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    break;
                case "Price Level 4":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    break;
                case "Price Level 5":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    break;
                case "MSRP":
                    this.oldvalue = cConvert.ToDecimal(pItem.MSRP);
                    this.basevalue = cConvert.ToDecimal(pItem.MSRP);
                    break;
            }

            // Setup Amount and Computation Method
            this.isDollar = pChange.isDollar;
            this.amount = pChange.Amount;
        }

        /// <summary>
        /// Get Store Price
        /// </summary>
        /// <param name="pPersMgr">Entity Manager</param>
        /// <param name="pInvGroupId">Store Group ID</param>
        /// <param name="aItem">Inventory Data Entity</param>
        /// <param name="pChange">Change Values</param>
        /// <returns>true if there was store price</returns>
        public bool ChangeStorePrice(PersistenceManager pPersMgr, long pInvGroupId, Inventory aItem, cPriceChangePriceEdit pChange) {

            // Get Inventory SPC
            EntityList<InvStoreQuantity> _SPC = new EntityList<InvStoreQuantity>();
            // The query is by item number and store group. Only the first row returned is read.
            _SPC.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, aItem.ItemNum, pInvGroupId));
            
            // if spc was found then setup old value to Store Price
            if ( _SPC.Count > 0 ) {
                // Only the old value switches to the store price. The new value is still computed
                // from the base value already held on this instance, so
                // ComputePriceChange must run first.
                this.oldvalue = cConvert.ToDecimal(_SPC[0].StorePrice); 
                // InvGroupId stays null unless a store row was found. Null marks a change that
                // applies outside any single store.
                this.invgroupid = pInvGroupId;
                this.amount = pChange.Amount;

                // Compute the new value
                switch ( pChange.ChangeMethod ) {
                    case "Plus":
                        this.NewValueAdd();
                        break;
                    case "Minus":
                        this.NewValueMinus();
                        break;
                    case "Multiply":
                        this.NewValueMultiply();
                        break;
                    case "Divide":
                        this.NewValueDivide();
                        break;
                }

                return true;
            }
            else {
                // With no store row the old value is reset to 0. The new value keeps whatever was
                // computed before.
                this.oldvalue = 0;
                return false;
            }
        }

        public bool ChangeStorePrice2(PersistenceManager pPersMgr, long pInvGroupId, Inventory aItem, cPriceChangePriceEdit pChange) {

            // Get Inventory SPC
            EntityList<InvStoreQuantity> _SPC = new EntityList<InvStoreQuantity>();
            _SPC.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(pPersMgr, aItem.ItemNum, pInvGroupId));

            // if spc was found then setup old value to Store Price
            if ( _SPC.Count > 0 ) {
                // Only the old value and store group are set here. The new value stays as the
                // caller or constructor left it.
                this.oldvalue = cConvert.ToDecimal(_SPC[0].StorePrice);
                this.invgroupid = pInvGroupId;
                return true;
            }
            else {
                this.oldvalue = 0;
                return false;
            }
        }
        /// <summary>
        /// Computed the new value
        /// </summary>
        private void NewValueAdd() {

            // compute amount based on percentage else go to dollar default
            if ( !this.isDollar ) {
                // In percentage mode the amount becomes the dollar share of the base before it is
                // added. For example, base 20.00 and amount 10 gives 2.00, so the new value is
                // 22.00.
                decimal _Temp = this.basevalue * this.amount;
                _Temp = _Temp / 100;
                this.amount = decimal.Round(_Temp, 2);
            }

            try {
                // The catch covers decimal overflow. On overflow the item keeps its old value
                // instead of failing the whole preview.
                decimal _Temp = this.basevalue + this.amount;
                this.newvalue = decimal.Round(_Temp, 2);
            }
            catch {
                this.newvalue = this.oldvalue;
            }
        }
        private void NewValueMinus() {

            // compute amount based on percentage else go to dollar default
            if ( !this.isDollar ) {
                // The percentage is converted to dollars as in NewValueAdd. For example, base
                // 20.00 and amount 10 gives 2.00 off, so the new value is 18.00.
                decimal _Temp = this.basevalue * this.amount;
                _Temp = _Temp / 100;
                this.amount = decimal.Round(_Temp, 2);
            }

            try {
                decimal _Temp = this.basevalue - this.amount;
                // The result is clamped at zero so a large reduction never produces a negative
                // price or cost.
                if ( _Temp<0 ) 
                    _Temp = 0;
                this.newvalue = decimal.Round(_Temp,2);
            }
            catch {
                this.newvalue = this.oldvalue;
            }
        }
        private void NewValueMultiply() {

            // compute amount based on percentage else go to dollar default
            if ( !this.isDollar ) {
                // In percentage mode the amount becomes a factor, not a dollar figure, and it is
                // rounded to two places. For example, 15 becomes 0.15, so base 20.00 gives 3.00:
                // the new value is that share of the base, not the base plus it. A finer
                // percentage loses digits: 12.5 becomes 0.12 under decimal.Round's default to-even
                // rounding.
                decimal _Temp = this.amount;
                _Temp = _Temp / 100;
                this.amount = decimal.Round(_Temp, 2);
            }

            try {
                decimal _Temp = this.basevalue * this.amount;
                this.newvalue = decimal.Round(_Temp, 2);
            }
            catch {
                this.newvalue = this.oldvalue;
            }
        }
        private void NewValueDivide() {

            // compute amount based on percentage else go to dollar default
            if ( !this.isDollar ) {
                // The percentage becomes a divisor. For example, 50 becomes 0.50, so base 20.00
                // gives 40.00. Any percentage below 0.5 rounds to a divisor of 0.
                decimal _Temp = this.amount;
                _Temp = _Temp / 100;
                this.amount = decimal.Round(_Temp, 2);
            }

            try {
                // A zero amount, or a percentage that rounds to 0, throws DivideByZeroException.
                // The catch then keeps the old value.
                decimal _Temp = this.basevalue / this.amount;
                this.newvalue = decimal.Round(_Temp, 2);
            }
            catch {
                this.newvalue = this.oldvalue;
            }
        }
        #endregion
    }
}
