    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionTransferOrderDetail {
    
        private string itemNumberField;
    
        private string descriptionField;
    
        private long quantityField;
    
        private string costField;

        private string extCostField;
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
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
        public long Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtCost {
            get {
                return this.extCostField;
            }
            set {
                this.extCostField = value;
            }
        }
    }
