    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionPurchaseOrder {
        
        private string storeNameField;
        
        private string wkstNameField;
        
        private string poNumField;
        
        private string vendorNameField;
        
        private string vendorAbvNameField;
        
        private string statusField;
        
        private string orderDateTimeField;
        
        private string cancelDateField;
        
        private string createdByField;
        
        private string createdByUserField;
        
        private TransactionReceivingDetail[] detailsField;
        
        private string qtyTotalField;
        
        private string totalField;
        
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
        public string PONum {
            get {
                return this.poNumField;
            }
            set {
                this.poNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorAbvName {
            get {
                return this.vendorAbvNameField;
            }
            set {
                this.vendorAbvNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderDateTime {
            get {
                return this.orderDateTimeField;
            }
            set {
                this.orderDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CancelDate {
            get {
                return this.cancelDateField;
            }
            set {
                this.cancelDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedByUser {
            get {
                return this.createdByUserField;
            }
            set {
                this.createdByUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public TransactionReceivingDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public string QtyTotal {
            get {
                return this.qtyTotalField;
            }
            set {
                this.qtyTotalField = value;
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
    }
