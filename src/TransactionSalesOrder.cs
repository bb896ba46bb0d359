    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionSalesOrder {
        
        private string storeNameField;
        
        private string wkstNameField;
        
        private string soNumField;
        
        private string orderDateField;
        
        private string orderDueDateField;
        
        private string customerIdField;
        
        private string customerFirstNameField;
        
        private string customerLastNameField;
        
        private string vendorIdField;
        
        private string subTotalField;
        
        private string taxField;
        
        private string totalField;
        
        private string orderCompleteField;
        
        private string fillThroughPoField;
        
        private string requestFillField;
        
        private string employeeUsernameField;
        
        private string estimateHeaderIdField;
        
        private string orderCompleteDateField;
        
        private string shipToCustomerField;
        
        private string shiptoAddressIdField;
        
        private string cashierUsernameField;
        
        private string isVoidedField;
        
        private string notes1Field;
        
        private string notes2Field;
        
        private string notes3Field;
        
        private string notes4Field;

        private string notesLongField;
        
        private TransactionSalesOrderDetail[] detailsField;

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
        public string SoNum {
            get {
                return this.soNumField;
            }
            set {
                this.soNumField = value;
            }
        }
        
        public string OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        public string OrderDueDate {
            get {
                return this.orderDueDateField;
            }
            set {
                this.orderDueDateField = value;
            }
        }
        
        public string CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public string CustomerFirstName {
            get {
                return this.customerFirstNameField;
            }
            set {
                this.customerFirstNameField = value;
            }
        }
        
        public string CustomerLastName {
            get {
                return this.customerLastNameField;
            }
            set {
                this.customerLastNameField = value;
            }
        }
        
        public string VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        public string SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public string Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public string Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public string OrderComplete {
            get {
                return this.orderCompleteField;
            }
            set {
                this.orderCompleteField = value;
            }
        }
        
        public string FillThroughPo {
            get {
                return this.fillThroughPoField;
            }
            set {
                this.fillThroughPoField = value;
            }
        }
        
        public string RequestFill {
            get {
                return this.requestFillField;
            }
            set {
                this.requestFillField = value;
            }
        }
        
        public string EmployeeUsername {
            get {
                return this.employeeUsernameField;
            }
            set {
                this.employeeUsernameField = value;
            }
        }
        
        public string EstimateHeaderId {
            get {
                return this.estimateHeaderIdField;
            }
            set {
                this.estimateHeaderIdField = value;
            }
        }
        
        public string OrderCompleteDate {
            get {
                return this.orderCompleteDateField;
            }
            set {
                this.orderCompleteDateField = value;
            }
        }
        
        public string ShipToCustomer {
            get {
                return this.shipToCustomerField;
            }
            set {
                this.shipToCustomerField = value;
            }
        }
        
        public string ShiptoAddressId {
            get {
                return this.shiptoAddressIdField;
            }
            set {
                this.shiptoAddressIdField = value;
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
        
        public string IsVoided {
            get {
                return this.isVoidedField;
            }
            set {
                this.isVoidedField = value;
            }
        }
        
        public string Notes1 {
            get {
                return this.notes1Field;
            }
            set {
                this.notes1Field = value;
            }
        }
        
        public string Notes2 {
            get {
                return this.notes2Field;
            }
            set {
                this.notes2Field = value;
            }
        }
        
        public string Notes3 {
            get {
                return this.notes3Field;
            }
            set {
                this.notes3Field = value;
            }
        }
        
        public string Notes4 {
            get {
                return this.notes4Field;
            }
            set {
                this.notes4Field = value;
            }
        }
        
        public string NotesLong {
            get {
                return this.notesLongField;
            }
            set {
                this.notesLongField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public TransactionSalesOrderDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
