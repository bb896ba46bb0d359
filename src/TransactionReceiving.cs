    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionReceiving {
        
        private string storeNameField;
        
        private string wkstNameField;
        
        private string receivingNumField;
        
        private string vendorNameField;
        
        private string vendorAbvNameField;
        
        private string receiveDateTimeField;
        
        private string createdByField;
        
        private string createdByUserField;
        
        private string poStationNameField;
        
        private string poNumField;
        
        private string poStatusField;
        
        private TransactionReceivingDetail[] detailsField;
        
        private string qtyTotalField;
        
        private string totalCostField;
        
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        public string WkstName {
            get {
                return this.wkstNameField;
            }
            set {
                this.wkstNameField = value;
            }
        }
        
        public string ReceivingNum {
            get {
                return this.receivingNumField;
            }
            set {
                this.receivingNumField = value;
            }
        }
        
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        public string VendorAbvName {
            get {
                return this.vendorAbvNameField;
            }
            set {
                this.vendorAbvNameField = value;
            }
        }
        
        public string ReceiveDateTime {
            get {
                return this.receiveDateTimeField;
            }
            set {
                this.receiveDateTimeField = value;
            }
        }
        
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string CreatedByUser {
            get {
                return this.createdByUserField;
            }
            set {
                this.createdByUserField = value;
            }
        }
        
        public string PoStationName {
            get {
                return this.poStationNameField;
            }
            set {
                this.poStationNameField = value;
            }
        }
        
        public string PoNum {
            get {
                return this.poNumField;
            }
            set {
                this.poNumField = value;
            }
        }
        
        public string PoStatus {
            get {
                return this.poStatusField;
            }
            set {
                this.poStatusField = value;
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
        
        public string TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
    }
