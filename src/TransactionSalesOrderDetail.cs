    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionSalesOrderDetail {
        
        private string barcodeField;
        
        private string descriptionField;
        
        private string priceField;
        
        private string quantityField;
        
        private string extPriceField;
        
        private string qtyReceivedField;
        
        private string qtyDueField;
        
        private string orderCompleteDateField;
        
        private string returnQtyField;
        
        private string qtyReturnedField;
        
        private string notesField;
        
        private string flashDescriptionField;

        private string flashItemNum;
        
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
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtPrice {
            get {
                return this.extPriceField;
            }
            set {
                this.extPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QtyReceived {
            get {
                return this.qtyReceivedField;
            }
            set {
                this.qtyReceivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QtyDue {
            get {
                return this.qtyDueField;
            }
            set {
                this.qtyDueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderCompleteDate {
            get {
                return this.orderCompleteDateField;
            }
            set {
                this.orderCompleteDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnQty {
            get {
                return this.returnQtyField;
            }
            set {
                this.returnQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QtyReturned {
            get {
                return this.qtyReturnedField;
            }
            set {
                this.qtyReturnedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlashDescription {
            get {
                return this.flashDescriptionField;
            }
            set {
                this.flashDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlashItemNum {
            get {
                return this.flashItemNum;
            }
            set {
                this.flashItemNum = value;
            }
        }
    }
