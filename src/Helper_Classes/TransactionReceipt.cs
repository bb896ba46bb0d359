#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TransactionReceipt {
        
        private string receiptTypeField;
        
        private string receiptTimeField;
        
        private string cashierUsernameField;
        
        private TransactionReceiptEmployee[] sales_AssociatesField;
        
        private TransactionReceiptCustomer customerField;
        
        private TransactionReceiptDetail[] detailsField;
        
        private decimal subTotalField;
        
        private string receiptDiscAmtField;
        
        private decimal subTotalAdjField;
        
        private decimal taxField;
        
        private decimal totalField;
        
        private TransactionReceiptTender[] tendersField;
        
        private string storeNameField;
        
        private string wkstNameField;
        
        private ushort receiptNumField;
        
        public string ReceiptType {
            get {
                return this.receiptTypeField;
            }
            set {
                this.receiptTypeField = value;
            }
        }
        
        public string ReceiptTime {
            get {
                return this.receiptTimeField;
            }
            set {
                this.receiptTimeField = value;
            }
        }
        
        public string CashierUsername {
            get {
                return this.cashierUsernameField;
            }
            set {
                this.cashierUsernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public TransactionReceiptEmployee[] Sales_Associates {
            get {
                return this.sales_AssociatesField;
            }
            set {
                this.sales_AssociatesField = value;
            }
        }
        
        public TransactionReceiptCustomer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public TransactionReceiptDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public decimal SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public string ReceiptDiscAmt {
            get {
                return this.receiptDiscAmtField;
            }
            set {
                this.receiptDiscAmtField = value;
            }
        }
        
        public decimal SubTotalAdj {
            get {
                return this.subTotalAdjField;
            }
            set {
                this.subTotalAdjField = value;
            }
        }
        
        public decimal Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Tender", IsNullable=false)]
        public TransactionReceiptTender[] Tenders {
            get {
                return this.tendersField;
            }
            set {
                this.tendersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WkstName {
            get {
                return this.wkstNameField;
            }
            set {
                this.wkstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort ReceiptNum {
            get {
                return this.receiptNumField;
            }
            set {
                this.receiptNumField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TransactionReceiptDetail {
        
        private string barcodeField;
        
        private string itemNumField;
        
        private string descriptionField;
        
        private decimal origPriceField;
        
        private string discountPercField;
        
        private decimal priceField;
        
        private decimal quantityField;
        
        private decimal extPriceField;
        
        private string employeeIdField;
        
        private TransactionReceiptDetailSerialNumber[] serialNumbersField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemNum {
            get {
                return this.itemNumField;
            }
            set {
                this.itemNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal OrigPrice {
            get {
                return this.origPriceField;
            }
            set {
                this.origPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountPerc {
            get {
                return this.discountPercField;
            }
            set {
                this.discountPercField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ExtPrice {
            get {
                return this.extPriceField;
            }
            set {
                this.extPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeId {
            get {
                return this.employeeIdField;
            }
            set {
                this.employeeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SerialNumber")]
        public TransactionReceiptDetailSerialNumber[] SerialNumbers {
            get {
                return this.serialNumbersField;
            }
            set {
                this.serialNumbersField = value;
            }
        }
    }

namespace WindowsApplication2.Helper_Classes {
    using System.Collections.Generic;

    public class JournalReceipt : TransactionReceipt {
        private bool confirmImportField;
        private string dbStoreName;
        private string dbWkstName;
        private string dbReceiptNum;
        private string dbReceiptType;
        private string dbReceiptTime;
        private string dbReceiptDiscAmt;
        private string dbSubTotal;
        private string dbSubTotalAdj;
        private string dbTax;
        private string dbTotal;
        private string dbCashierUserName;
        private List<JournalReceiptDetail> dbDetails;

        public JournalReceipt()
        {
        }
        public JournalReceipt(TransactionReceipt pReceipt)
        {
            CashierUsername = pReceipt.CashierUsername;
            Customer = pReceipt.Customer;
            Details = pReceipt.Details;
            DbDetails = new List<JournalReceiptDetail>();
            foreach (TransactionReceiptDetail trd in pReceipt.Details)
            {
                var jrd = new JournalReceiptDetail(trd);
                DbDetails.Add(jrd);
            }
            ReceiptDiscAmt = pReceipt.ReceiptDiscAmt;
            ReceiptNum = pReceipt.ReceiptNum;
            ReceiptTime = pReceipt.ReceiptTime;
            ReceiptType = pReceipt.ReceiptType;
            Sales_Associates = pReceipt.Sales_Associates;
            StoreName = pReceipt.StoreName;
            SubTotal = pReceipt.SubTotal;
            SubTotalAdj = pReceipt.SubTotalAdj;
            Tax = pReceipt.Tax;
            Tenders = pReceipt.Tenders;
            Total = pReceipt.Total;
            WkstName = pReceipt.WkstName;
        }
        public JournalReceipt(TransactionReceipt pReceipt, Model.ReceiptHeader pHeader)
        {
            CashierUsername = pReceipt.CashierUsername;
            Customer = pReceipt.Customer;

            var detailList = new IdeaBlade.Persistence.EntityList<Model.ReceiptDetail>();
            detailList.ReplaceRange(pHeader.ReceiptDetails);

            DbDetails = new List<JournalReceiptDetail>();
            var details = new List<TransactionReceiptDetail>();
            details.AddRange(pReceipt.Details);

            foreach (Model.ReceiptDetail vdetail in detailList)
            {
                string itemNum = cConvert.ToString((decimal?)vdetail.ItemNum);
                string barcode = cConvert.ToString_Trim(vdetail.Barcode);
                string description = cConvert.ToString_Trim(vdetail.Description);
                decimal quantity = cConvert.ToDecimal(vdetail.Quantity);
                decimal price = cConvert.ToDecimal(vdetail.Price);
                var pDetail = details.FindAll(
                        delegate(TransactionReceiptDetail pdetail)
                        {
                            if(pdetail.Barcode.Trim() == barcode &&
                               pdetail.ItemNum == itemNum &&
                               pdetail.Description.Trim() == description &&
                               pdetail.Quantity == quantity &&
                               pdetail.Price == price
                                )
                               return true;
                            return false;
                        }
                    );
                if(pDetail.Count > 0)
                {
                    TransactionReceiptDetail psDetail = pDetail[0];
                    details.Remove(psDetail);
                    var jrd = new JournalReceiptDetail(psDetail, vdetail);
                    DbDetails.Add(jrd);
                }
            }
            foreach(TransactionReceiptDetail psDetail in details)
            {
                var jrd = new JournalReceiptDetail(psDetail);
                DbDetails.Add(jrd);
            }
            Details = pReceipt.Details;

            ReceiptDiscAmt = pReceipt.ReceiptDiscAmt;
            ReceiptNum = pReceipt.ReceiptNum;
            ReceiptTime = pReceipt.ReceiptTime;
            ReceiptType = pReceipt.ReceiptType;
            Sales_Associates = pReceipt.Sales_Associates;
            StoreName = pReceipt.StoreName;
            SubTotal = pReceipt.SubTotal;
            SubTotalAdj = pReceipt.SubTotalAdj;
            Tax = pReceipt.Tax;
            Tenders = pReceipt.Tenders;
            Total = pReceipt.Total;
            WkstName = pReceipt.WkstName;
            
            DbCashierUserName = pHeader.CashierUserName;
            DbReceiptDiscAmt = cConvert.ToString(pHeader.ReceiptDiscAmt);
            DbReceiptNum = cConvert.ToString((decimal?)pHeader.ReceiptNum);
            DbReceiptTime = cConvert.ToString((object)pHeader.ReceiptDateTime);
            DbReceiptType = cConvert.ToString((decimal?)pHeader.ReceiptType);
            DbStoreName = pHeader.StoreName;
            DbSubTotal = cConvert.ToString(pHeader.SubTotal);
            DbSubTotalAdj = cConvert.ToString((decimal?)pHeader.SubTotalAdj);
            DbTax = cConvert.ToString(pHeader.Tax);
            DbTotal = cConvert.ToString((decimal?)pHeader.Total);
            DbWkstName = pHeader.WkstName;
        }
        // Original receipt data
        public string ReceiptNumFull
        {
            get
            {
                string retVal = "";
                try
                {
                    retVal = WkstName.Trim() + "-" + ReceiptNum.ToString();
                }
                catch
                {
                }
                return retVal;
            }
        }
        public string CustomerFirstName
        {
            get
            {
                string retVal = "";
                try
                {
                    retVal = Customer.FirstName;
                }
                catch
                {
                }
                return retVal;
            }
        }
        // Database receipt data
        public string DbReceiptNumFull
        {
            get
            {
                string retVal = "";
                try
                {
                    retVal = DbWkstName.Trim() + "-" + DbReceiptNum.Trim();
                }
                catch
                {
                }
                return retVal;
            }
        }

        #region Setters & Getters
        public bool ConfirmImport
        {
            get { return confirmImportField; }
            set { confirmImportField = value; }
        }
        public string DbStoreName
        {
            get { return dbStoreName; }
            set { dbStoreName = value; }
        }
        public string DbWkstName
        {
            get { return dbWkstName; }
            set { dbWkstName = value; }
        }
        public string DbReceiptNum
        {
            get { return dbReceiptNum; }
            set { dbReceiptNum = value; }
        }
        public string DbReceiptType
        {
            get { return dbReceiptType; }
            set { dbReceiptType = value; }
        }
        public string DbReceiptTime
        {
            get { return dbReceiptTime; }
            set { dbReceiptTime = value; }
        }
        public string DbReceiptDiscAmt
        {
            get { return dbReceiptDiscAmt; }
            set { dbReceiptDiscAmt = value; }
        }
        public string DbSubTotal
        {
            get { return dbSubTotal; }
            set { dbSubTotal = value; }
        }
        public string DbSubTotalAdj
        {
            get { return dbSubTotalAdj; }
            set { dbSubTotalAdj = value; }
        }
        public string DbTax
        {
            get { return dbTax; }
            set { dbTax = value; }
        }
        public string DbTotal
        {
            get { return dbTotal; }
            set { dbTotal = value; }
        }
        public string DbCashierUserName
        {
            get { return dbCashierUserName; }
            set { dbCashierUserName = value; }
        }

        public List<JournalReceiptDetail> DbDetails
        {
            get { return dbDetails; }
            set { dbDetails = value; }
        }
        #endregion

    }
    public class JournalReceiptDetail : TransactionReceiptDetail
    {
        private string dbBarcode;
        private string dbDescription;
        private decimal? dbDiscountPerc;
        private long? dbEmployeeId;
        private decimal? dbExtPrice;
        private long? dbItemNum;
        private decimal? dbOrigPrice;
        private decimal? dbPrice;
        private decimal? dbQuantity;
        public JournalReceiptDetail()
        {
        }
        public JournalReceiptDetail(TransactionReceiptDetail pDetail)
        {
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            DiscountPerc = pDetail.DiscountPerc;
            EmployeeId = pDetail.EmployeeId;
            ExtPrice = pDetail.ExtPrice;
            ItemNum = pDetail.ItemNum;
            OrigPrice = pDetail.OrigPrice;
            Price = pDetail.Price;
            Quantity = pDetail.Quantity;
            SerialNumbers = pDetail.SerialNumbers;
        }
        public JournalReceiptDetail(TransactionReceiptDetail pDetail, Model.ReceiptDetail vDetail)
        {
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            DiscountPerc = pDetail.DiscountPerc;
            EmployeeId = pDetail.EmployeeId;
            ExtPrice = pDetail.ExtPrice;
            ItemNum = pDetail.ItemNum;
            OrigPrice = pDetail.OrigPrice;
            Price = pDetail.Price;
            Quantity = pDetail.Quantity;
            SerialNumbers = pDetail.SerialNumbers;

            DbBarcode = vDetail.Barcode;
            DbDescription = vDetail.Description;
            DbDiscountPerc = vDetail.DiscPerc;
            DbEmployeeId = vDetail.EmployeeId;
            DbExtPrice = vDetail.ExtPrice;
            DbItemNum = vDetail.ItemNum;
            DbOrigPrice = vDetail.OrigPrice;
            DbPrice = vDetail.Price;
            DbQuantity = vDetail.Quantity;
        }

        #region Setters & Getters
        public string DbBarcode
        {
            get { return dbBarcode; }
            set { dbBarcode = value; }
        }
        public string DbDescription
        {
            get { return dbDescription; }
            set { dbDescription = value; }
        }
        public decimal? DbDiscountPerc
        {
            get { return dbDiscountPerc; }
            set { dbDiscountPerc = value; }
        }
        public long? DbEmployeeId
        {
            get { return dbEmployeeId; }
            set { dbEmployeeId = value; }
        }
        public decimal? DbExtPrice
        {
            get { return dbExtPrice; }
            set { dbExtPrice = value; }
        }
        public long? DbItemNum
        {
            get { return dbItemNum; }
            set { dbItemNum = value; }
        }
        public decimal? DbOrigPrice
        {
            get { return dbOrigPrice; }
            set { dbOrigPrice = value; }
        }
        public decimal? DbPrice
        {
            get { return dbPrice; }
            set { dbPrice = value; }
        }
        public decimal? DbQuantity
        {
            get { return dbQuantity; }
            set { dbQuantity = value; }
        }
        #endregion

    }
}
#pragma warning restore 1591
