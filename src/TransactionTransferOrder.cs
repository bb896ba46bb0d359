    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionTransferOrder {
    
        private string storeNameSourceField;

        private string storeNameDestinationField;

        private string transferNumField;

        private string transferDateTimeField;

        private string isCanceledField;

        private string createDateField;

        private string shipTimeStampField;

        private string receiveTimeStampField;

        private string createdByField;

        private string createdByUserField;

        private string commentField;

        private TransactionTransferOrderDetail[] detailsField;

        private string qtyTotalField;

    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StoreNameSource {
            get {
                return this.storeNameSourceField;
            }
            set {
                this.storeNameSourceField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StoreNameDestination {
            get {
                return this.storeNameDestinationField;
            }
            set {
                this.storeNameDestinationField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransferNum {
            get {
                return this.transferNumField;
            }
            set {
                this.transferNumField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransferDateTime {
            get {
                return this.transferDateTimeField;
            }
            set {
                this.transferDateTimeField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IsCanceled {
            get {
                return this.isCanceledField;
            }
            set {
                this.isCanceledField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShipTimeStamp {
            get {
                return this.shipTimeStampField;
            }
            set {
                this.shipTimeStampField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReceiveTimeStamp {
            get {
                return this.receiveTimeStampField;
            }
            set {
                this.receiveTimeStampField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public TransactionTransferOrderDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }

        private string QtyTotal {
            get {
                return this.qtyTotalField;
            }
            set {
                this.qtyTotalField = value;
            }
        }
    }
