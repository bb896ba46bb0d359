    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TransactionZout {
    
        private string startTimeField;
    
        private string endTimeField;

        private string employeeNameField;

        private decimal cashTotalField;

        private ushort oneDollarCountField;

        private byte fiveDollarCountField;

        private byte tenDollarCountField;

        private byte twentyDollarCountField;

        private byte fiftyDollarCountField;

        private byte oneHundredDollarCountField;

        private byte oneCentCountField;

        private byte fiveCentCountField;

        private byte tenCentCountField;

        private byte twentyFiveCentCountField;

        private decimal otherDenomCountField;

        private decimal creditCardTotalField;

        private decimal visaTotalField;

        private decimal discoverTotalField;

        private decimal masterCardTotalField;

        private decimal amexTotalField;

        private decimal creditOtherTotalField;

        private decimal checkTotalField;

        private decimal giftCardTotalField;

        private decimal receiptsTotalField;

        private byte receiptCountField;

        private decimal returnTotalField;

        private byte returnCountField;

        private decimal drawerOpenAmountField;

        private decimal drawerCarryOverAmountField;

        private decimal tillAdjustField;

        private bool tillAdjustFieldSpecified;

        private decimal paidInField;

        private bool paidInFieldSpecified;

        private decimal paidOutField;

        private bool paidOutFieldSpecified;

        private decimal cashDropField;

        private bool cashDropFieldSpecified;

        private decimal taxTotalField;

        private bool taxTotalFieldSpecified;

        private decimal invValueField;

        private bool invValueFieldSpecified;

        private string storeNameField;

        private string wkstNameField;

        private decimal unitsSoldField;

        private decimal arChargeTotalField;

        private decimal storeCreditField;

        private long amexCountField;

        private long creditOtherCountField;

        private long discoverCountField;

        private long masterCountField;

        private long visaCountField;

        private long voidCountField;

        private decimal voidSubTotalField;

        private decimal voidTaxField;

        private decimal voidTotalField;

    
        public string StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
    
        public string EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }

        public string EmployeeName {
            get {
                return this.employeeNameField;
            }
            set {
                this.employeeNameField = value;
            }
        }

        public decimal CashTotal {
            get {
                return this.cashTotalField;
            }
            set {
                this.cashTotalField = value;
            }
        }

        public ushort OneDollarCount {
            get {
                return this.oneDollarCountField;
            }
            set {
                this.oneDollarCountField = value;
            }
        }

        public byte FiveDollarCount {
            get {
                return this.fiveDollarCountField;
            }
            set {
                this.fiveDollarCountField = value;
            }
        }

        public byte TenDollarCount {
            get {
                return this.tenDollarCountField;
            }
            set {
                this.tenDollarCountField = value;
            }
        }

        public byte TwentyDollarCount {
            get {
                return this.twentyDollarCountField;
            }
            set {
                this.twentyDollarCountField = value;
            }
        }

        public byte FiftyDollarCount {
            get {
                return this.fiftyDollarCountField;
            }
            set {
                this.fiftyDollarCountField = value;
            }
        }

        public byte OneHundredDollarCount {
            get {
                return this.oneHundredDollarCountField;
            }
            set {
                this.oneHundredDollarCountField = value;
            }
        }

        public byte OneCentCount {
            get {
                return this.oneCentCountField;
            }
            set {
                this.oneCentCountField = value;
            }
        }

        public byte FiveCentCount {
            get {
                return this.fiveCentCountField;
            }
            set {
                this.fiveCentCountField = value;
            }
        }

        public byte TenCentCount {
            get {
                return this.tenCentCountField;
            }
            set {
                this.tenCentCountField = value;
            }
        }

        public byte TwentyFiveCentCount {
            get {
                return this.twentyFiveCentCountField;
            }
            set {
                this.twentyFiveCentCountField = value;
            }
        }

        public decimal OtherDenomCount {
            get {
                return this.otherDenomCountField;
            }
            set {
                this.otherDenomCountField = value;
            }
        }

        public decimal CreditCardTotal {
            get {
                return this.creditCardTotalField;
            }
            set {
                this.creditCardTotalField = value;
            }
        }

        public decimal VisaTotal {
            get {
                return this.visaTotalField;
            }
            set {
                this.visaTotalField = value;
            }
        }

        public decimal DiscoverTotal {
            get {
                return this.discoverTotalField;
            }
            set {
                this.discoverTotalField = value;
            }
        }

        public decimal MasterCardTotal {
            get {
                return this.masterCardTotalField;
            }
            set {
                this.masterCardTotalField = value;
            }
        }

        public decimal AmexTotal {
            get {
                return this.amexTotalField;
            }
            set {
                this.amexTotalField = value;
            }
        }

        public decimal CreditOtherTotal {
            get {
                return this.creditOtherTotalField;
            }
            set {
                this.creditOtherTotalField = value;
            }
        }

        public decimal CheckTotal {
            get {
                return this.checkTotalField;
            }
            set {
                this.checkTotalField = value;
            }
        }

        public decimal GiftCardTotal {
            get {
                return this.giftCardTotalField;
            }
            set {
                this.giftCardTotalField = value;
            }
        }

        public decimal ReceiptsTotal {
            get {
                return this.receiptsTotalField;
            }
            set {
                this.receiptsTotalField = value;
            }
        }

        public byte ReceiptCount {
            get {
                return this.receiptCountField;
            }
            set {
                this.receiptCountField = value;
            }
        }

        public decimal ReturnTotal {
            get {
                return this.returnTotalField;
            }
            set {
                this.returnTotalField = value;
            }
        }

        public byte ReturnCount {
            get {
                return this.returnCountField;
            }
            set {
                this.returnCountField = value;
            }
        }

        public decimal DrawerOpenAmount {
            get {
                return this.drawerOpenAmountField;
            }
            set {
                this.drawerOpenAmountField = value;
            }
        }

        public decimal DrawerCarryOverAmount {
            get {
                return this.drawerCarryOverAmountField;
            }
            set {
                this.drawerCarryOverAmountField = value;
            }
        }

        public decimal TillAdjust {
            get {
                return this.tillAdjustField;
            }
            set {
                this.tillAdjustField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TillAdjustSpecified {
            get {
                return this.tillAdjustFieldSpecified;
            }
            set {
                this.tillAdjustFieldSpecified = value;
            }
        }

        public decimal PaidIn {
            get {
                return this.paidInField;
            }
            set {
                this.paidInField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidInSpecified {
            get {
                return this.paidInFieldSpecified;
            }
            set {
                this.paidInFieldSpecified = value;
            }
        }

        public decimal PaidOut {
            get {
                return this.paidOutField;
            }
            set {
                this.paidOutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidOutSpecified {
            get {
                return this.paidOutFieldSpecified;
            }
            set {
                this.paidOutFieldSpecified = value;
            }
        }

        public decimal CashDrop {
            get {
                return this.cashDropField;
            }
            set {
                this.cashDropField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashDropSpecified {
            get {
                return this.cashDropFieldSpecified;
            }
            set {
                this.cashDropFieldSpecified = value;
            }
        }

        public decimal TaxTotal {
            get {
                return this.taxTotalField;
            }
            set {
                this.taxTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTotalSpecified {
            get {
                return this.taxTotalFieldSpecified;
            }
            set {
                this.taxTotalFieldSpecified = value;
            }
        }

        public decimal InvValue {
            get {
                return this.invValueField;
            }
            set {
                this.invValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvValueSpecified {
            get {
                return this.invValueFieldSpecified;
            }
            set {
                this.invValueFieldSpecified = value;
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

        public decimal UnitsSold {
            get {
                return this.unitsSoldField;
            }
            set {
                this.unitsSoldField = value;
            }
        }

        public decimal ArChargeTotal {
            get {
                return this.arChargeTotalField;
            }
            set {
                this.arChargeTotalField = value;
            }
        }

        public decimal StoreCredit {
            get {
                return this.storeCreditField;
            }
            set {
                this.storeCreditField = value;
            }
        }

        public long AmexCount {
            get {
                return this.amexCountField;
            }
            set {
                this.amexCountField = value;
            }
        }

        public long CreditOtherCount {
            get {
                return this.creditOtherCountField;
            }
            set {
                this.creditOtherCountField = value;
            }
        }

        public long DiscoverCount {
            get {
                return this.discoverCountField;
            }
            set {
                this.discoverCountField = value;
            }
        }

        public long MasterCount {
            get {
                return this.masterCountField;
            }
            set {
                this.masterCountField = value;
            }
        }

        public long VisaCount {
            get {
                return this.visaCountField;
            }
            set {
                this.visaCountField = value;
            }
        }

        public long VoidCount {
            get {
                return this.voidCountField;
            }
            set {
                this.voidCountField = value;
            }
        }

        public decimal VoidSubTotal {
            get {
                return this.voidSubTotalField;
            }
            set {
                this.voidSubTotalField = value;
            }
        }

        public decimal VoidTax {
            get {
                return this.voidTaxField;
            }
            set {
                this.voidTaxField = value;
            }
        }

        public decimal VoidTotal {
            get {
                return this.voidTotalField;
            }
            set {
                this.voidTotalField = value;
            }
        }
    }
