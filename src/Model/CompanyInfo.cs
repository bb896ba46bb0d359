// Entity model: CompanyInfo (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyInfoDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The protected constructor forwards the DataRowBuilder to Entity. The concrete
        /// CompanyInfo at the end adds nothing, so all columns and child lists live on this
        /// abstract base.
        /// </summary>
        protected CompanyInfoDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// CompanyCode is a non-nullable long and the only descriptor here with the final flag
        /// true. Other entity types such as Categories and CashDrawerCount declare their own
        /// CompanyCode as a nullable long, so a value read from those rows may be null, while this
        /// one cannot be.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CompanyCode", typeof(long), true);
        /// <summary>
        /// Most flags in this class are nullable bool, so each has three states. A check written as
        /// Active == true treats null as false, and reading .Value on a null flag throws
        /// InvalidOperationException. A row with Active null fails both Active == true and Active
        /// == false, so code that branches on either comparison alone sends null down the other
        /// path.
        /// </summary>
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "Active", typeof(bool?), false);
        /// <summary>
        /// ActivateCode, DomainKey and ValidationKey are plain strings with no format or length
        /// checks in this class. Whatever is assigned goes straight to SetColumnValue.
        /// </summary>
        public static readonly EntityColumn ActivateCodeEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ActivateCode", typeof(string), false);
        public static readonly EntityColumn ActivatedEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "Activated", typeof(bool?), false);
        /// <summary>
        /// AllowCashReturn, AllowCreditReturn and AllowStoreCredit are separate columns. Any rule
        /// that combines them, such as requiring at least one to be on, has to be written by the
        /// caller, because the class neither derives one from another nor blocks contradictory
        /// settings.
        /// </summary>
        public static readonly EntityColumn AllowCashReturnEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AllowCashReturn", typeof(bool?), false);
        public static readonly EntityColumn AllowCreditReturnEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AllowCreditReturn", typeof(bool?), false);
        /// <summary>
        /// AllowMultiPO and AllowMultiVendor are stored and returned exactly as given, and this
        /// class attaches no behaviour to either.
        /// </summary>
        public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AllowMultiPO", typeof(bool?), false);
        public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AllowMultiVendor", typeof(bool?), false);
        public static readonly EntityColumn AllowStoreCreditEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AllowStoreCredit", typeof(bool?), false);
        /// <summary>
        /// Attr2Label and AttrLabel are independent of each other and of ShowAttr2 further down.
        /// Setting ShowAttr2 to true neither requires nor fills Attr2Label, so a caller showing the
        /// field must handle a null label.
        /// </summary>
        public static readonly EntityColumn Attr2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "Attr2Label", typeof(string), false);
        public static readonly EntityColumn AttrLabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "AttrLabel", typeof(string), false);
        /// <summary>
        /// CommissionType is a free string, not an enum. The class does not restrict it to a fixed
        /// set of values, so matching it against expected values, including deciding on case and
        /// null, is left to callers.
        /// </summary>
        public static readonly EntityColumn CommissionTypeEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CommissionType", typeof(string), false);
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CompanyName", typeof(string), false);
        /// <summary>
        /// The numbered label groups, such as CustTrackDate1 to 5, CustUDF1 to 3, InvUDF1 to 5, D2
        /// to D4 and ServiceObjectLabel1 to 5, are each a fixed set of separate columns. Nothing
        /// here stores them as a list, so adding another slot means adding both a new descriptor
        /// and a new property.
        /// </summary>
        public static readonly EntityColumn CustTrackDate1LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustTrackDate1Label", typeof(string), false);
        public static readonly EntityColumn CustTrackDate2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustTrackDate2Label", typeof(string), false);
        public static readonly EntityColumn CustTrackDate3LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustTrackDate3Label", typeof(string), false);
        public static readonly EntityColumn CustTrackDate4LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustTrackDate4Label", typeof(string), false);
        public static readonly EntityColumn CustTrackDate5LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustTrackDate5Label", typeof(string), false);
        public static readonly EntityColumn CustUDF1LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustUDF1Label", typeof(string), false);
        public static readonly EntityColumn CustUDF2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustUDF2Label", typeof(string), false);
        public static readonly EntityColumn CustUDF3LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "CustUDF3Label", typeof(string), false);
        public static readonly EntityColumn D2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "D2Label", typeof(string), false);
        public static readonly EntityColumn D3LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "D3Label", typeof(string), false);
        public static readonly EntityColumn D4LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "D4Label", typeof(string), false);
        public static readonly EntityColumn DomainKeyEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "DomainKey", typeof(string), false);
        /// <summary>
        /// EmpRestrictStore and the Enable flags for estimates, sales orders, service orders and
        /// transfers are nullable like the other switches. Code that gates a feature on them needs
        /// an explicit decision for null, for instance EnableTransfers ?? false.
        /// </summary>
        public static readonly EntityColumn EmpRestrictStoreEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EmpRestrictStore", typeof(bool?), false);
        public static readonly EntityColumn EnableEstimatesEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EnableEstimates", typeof(bool?), false);
        public static readonly EntityColumn EnableSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EnableSalesOrders", typeof(bool?), false);
        public static readonly EntityColumn EnableServiceOrdersEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EnableServiceOrders", typeof(bool?), false);
        public static readonly EntityColumn EnableTransfersEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EnableTransfers", typeof(bool?), false);
        /// <summary>
        /// EstimateDisclaimer and ServiceDisclaimer are string columns for which this class
        /// enforces no length limit or content rule.
        /// </summary>
        public static readonly EntityColumn EstimateDisclaimerEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "EstimateDisclaimer", typeof(string), false);
        public static readonly EntityColumn InvUDF1LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "InvUDF1Label", typeof(string), false);
        public static readonly EntityColumn InvUDF2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "InvUDF2Label", typeof(string), false);
        public static readonly EntityColumn InvUDF3LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "InvUDF3Label", typeof(string), false);
        public static readonly EntityColumn InvUDF4LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "InvUDF4Label", typeof(string), false);
        public static readonly EntityColumn InvUDF5LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "InvUDF5Label", typeof(string), false);
        public static readonly EntityColumn IsTestingEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "IsTesting", typeof(bool?), false);
        /// <summary>
        /// MaintenanceThrough is a nullable DateTime, and no DateTimeKind or time-of-day rule is
        /// applied to it here. Whether a stored midnight value covers the whole of that day is
        /// decided by whoever compares it.
        /// </summary>
        public static readonly EntityColumn MaintenanceThroughEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "MaintenanceThrough", typeof(System.DateTime?), false);
        /// <summary>
        /// MaxStores and MaxWarehouses are nullable int limits that this class stores but does not
        /// enforce. The CompanyLocations list, for example, is returned without any check against
        /// either value.
        /// </summary>
        public static readonly EntityColumn MaxStoresEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "MaxStores", typeof(int?), false);
        public static readonly EntityColumn MaxWarehousesEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "MaxWarehouses", typeof(int?), false);
        public static readonly EntityColumn MottoEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "Motto", typeof(string), false);
        /// <summary>
        /// PingIpAddress and RemoteBaseUrl are kept as strings and are not parsed here, so
        /// malformed text is noticed only when a caller tries to use it.
        /// </summary>
        public static readonly EntityColumn PingIpAddressEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "PingIpAddress", typeof(string), false);
        public static readonly EntityColumn PoRemarkEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "PoRemark", typeof(string), false);
        /// <summary>
        /// PrintBarcodeOnReceipt and PrintCompanyNameOnReceipt are declared with typeof(bool) and
        /// read as bool. They are the only non-nullable flags in the class, so callers receive true
        /// or false directly with no null to handle.
        /// </summary>
        public static readonly EntityColumn PrintBarcodeOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "PrintBarcodeOnReceipt", typeof(bool), false);
        public static readonly EntityColumn PrintCompanyNameOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "PrintCompanyNameOnReceipt", typeof(bool), false);
        /// <summary>
        /// Receipt note labels 1, 2 and 4 share the ReceiptNotes prefix. Slot 3 is declared
        /// separately below as ReceitpNotes3Label, so a search for the ReceiptNotes prefix alone
        /// will miss it.
        /// </summary>
        public static readonly EntityColumn ReceiptNotes1LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReceiptNotes1Label", typeof(string), false);
        public static readonly EntityColumn ReceiptNotes2LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReceiptNotes2Label", typeof(string), false);
        public static readonly EntityColumn ReceiptNotes4LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReceiptNotes4Label", typeof(string), false);
        public static readonly EntityColumn ReceiptNotesLongLabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReceiptNotesLongLabel", typeof(string), false);
        public static readonly EntityColumn ReceitpNotes3LabelEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReceitpNotes3Label", typeof(string), false);
        /// <summary>
        /// RegBackOffice is a nullable short, and this class puts no range or meaning on its
        /// values.
        /// </summary>
        public static readonly EntityColumn RegBackOfficeEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "RegBackOffice", typeof(short?), false);
        public static readonly EntityColumn RemoteBaseUrlEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "RemoteBaseUrl", typeof(string), false);
        /// <summary>
        /// RemotePersistanceEnabled, like UseDataSourceKey below, is a stored flag only. Nothing in
        /// this class switches data access based on either one.
        /// </summary>
        public static readonly EntityColumn RemotePersistanceEnabledEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "RemotePersistanceEnabled", typeof(bool?), false);
        /// <summary>
        /// ReturnRequiresCustomer and SaleRequiresCustomer are independent, so a company can
        /// require a customer on sales but not on returns, or the reverse. A null on either needs
        /// the same explicit handling as the other nullable flags.
        /// </summary>
        public static readonly EntityColumn ReturnRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ReturnRequiresCustomer", typeof(bool?), false);
        public static readonly EntityColumn SaleRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "SaleRequiresCustomer", typeof(bool?), false);
        public static readonly EntityColumn ServiceDisclaimerEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceDisclaimer", typeof(string), false);
        public static readonly EntityColumn ServiceObjectLabel1EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceObjectLabel1", typeof(string), false);
        public static readonly EntityColumn ServiceObjectLabel2EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceObjectLabel2", typeof(string), false);
        public static readonly EntityColumn ServiceObjectLabel3EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceObjectLabel3", typeof(string), false);
        public static readonly EntityColumn ServiceObjectLabel4EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceObjectLabel4", typeof(string), false);
        public static readonly EntityColumn ServiceObjectLabel5EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ServiceObjectLabel5", typeof(string), false);
        public static readonly EntityColumn ShowAttr2EntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ShowAttr2", typeof(bool?), false);
        /// <summary>
        /// StartDayOfWeek is a string rather than System.DayOfWeek. Code that turns it into a day
        /// must parse it, for example with Enum.TryParse&lt;DayOfWeek&gt;(value, out day), and must
        /// cope with null or unrecognized text.
        /// </summary>
        public static readonly EntityColumn StartDayOfWeekEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "StartDayOfWeek", typeof(string), false);
        public static readonly EntityColumn UseDataSourceKeyEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "UseDataSourceKey", typeof(bool?), false);
        public static readonly EntityColumn ValidationKeyEntityColumn = new EntityColumn(typeof(CompanyInfoDataRow), "ValidationKey", typeof(string), false);

        /// <summary>
        /// As in the other entity types, each getter reads through GetColumnValue with the same
        /// type its descriptor declares, and each setter writes through SetColumnValue. Changing a
        /// column's type means editing the descriptor's typeof, the property type and the generic
        /// argument together.
        /// </summary>
        public virtual long CompanyCode
        {
            get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Active and Activated are two separate flags. A row may have Activated true while Active
        /// is false or null, and the class keeps no link between them or with ActivateCode.
        /// </summary>
        public virtual bool? Active
        {
            get { return GetColumnValue<bool?>(ActiveEntityColumn); }
            set { SetColumnValue(ActiveEntityColumn, value); }
        }

        public virtual string ActivateCode
        {
            get { return GetColumnValue<string>(ActivateCodeEntityColumn); }
            set { SetColumnValue(ActivateCodeEntityColumn, value); }
        }

        public virtual bool? Activated
        {
            get { return GetColumnValue<bool?>(ActivatedEntityColumn); }
            set { SetColumnValue(ActivatedEntityColumn, value); }
        }

        public virtual bool? AllowCashReturn
        {
            get { return GetColumnValue<bool?>(AllowCashReturnEntityColumn); }
            set { SetColumnValue(AllowCashReturnEntityColumn, value); }
        }

        public virtual bool? AllowCreditReturn
        {
            get { return GetColumnValue<bool?>(AllowCreditReturnEntityColumn); }
            set { SetColumnValue(AllowCreditReturnEntityColumn, value); }
        }

        public virtual bool? AllowMultiPO
        {
            get { return GetColumnValue<bool?>(AllowMultiPOEntityColumn); }
            set { SetColumnValue(AllowMultiPOEntityColumn, value); }
        }

        public virtual bool? AllowMultiVendor
        {
            get { return GetColumnValue<bool?>(AllowMultiVendorEntityColumn); }
            set { SetColumnValue(AllowMultiVendorEntityColumn, value); }
        }

        public virtual bool? AllowStoreCredit
        {
            get { return GetColumnValue<bool?>(AllowStoreCreditEntityColumn); }
            set { SetColumnValue(AllowStoreCreditEntityColumn, value); }
        }

        public virtual string Attr2Label
        {
            get { return GetColumnValue<string>(Attr2LabelEntityColumn); }
            set { SetColumnValue(Attr2LabelEntityColumn, value); }
        }

        public virtual string AttrLabel
        {
            get { return GetColumnValue<string>(AttrLabelEntityColumn); }
            set { SetColumnValue(AttrLabelEntityColumn, value); }
        }

        public virtual string CommissionType
        {
            get { return GetColumnValue<string>(CommissionTypeEntityColumn); }
            set { SetColumnValue(CommissionTypeEntityColumn, value); }
        }

        public virtual string CompanyName
        {
            get { return GetColumnValue<string>(CompanyNameEntityColumn); }
            set { SetColumnValue(CompanyNameEntityColumn, value); }
        }

        public virtual string CustTrackDate1Label
        {
            get { return GetColumnValue<string>(CustTrackDate1LabelEntityColumn); }
            set { SetColumnValue(CustTrackDate1LabelEntityColumn, value); }
        }

        public virtual string CustTrackDate2Label
        {
            get { return GetColumnValue<string>(CustTrackDate2LabelEntityColumn); }
            set { SetColumnValue(CustTrackDate2LabelEntityColumn, value); }
        }

        public virtual string CustTrackDate3Label
        {
            get { return GetColumnValue<string>(CustTrackDate3LabelEntityColumn); }
            set { SetColumnValue(CustTrackDate3LabelEntityColumn, value); }
        }

        public virtual string CustTrackDate4Label
        {
            get { return GetColumnValue<string>(CustTrackDate4LabelEntityColumn); }
            set { SetColumnValue(CustTrackDate4LabelEntityColumn, value); }
        }

        public virtual string CustTrackDate5Label
        {
            get { return GetColumnValue<string>(CustTrackDate5LabelEntityColumn); }
            set { SetColumnValue(CustTrackDate5LabelEntityColumn, value); }
        }

        public virtual string CustUDF1Label
        {
            get { return GetColumnValue<string>(CustUDF1LabelEntityColumn); }
            set { SetColumnValue(CustUDF1LabelEntityColumn, value); }
        }

        public virtual string CustUDF2Label
        {
            get { return GetColumnValue<string>(CustUDF2LabelEntityColumn); }
            set { SetColumnValue(CustUDF2LabelEntityColumn, value); }
        }

        public virtual string CustUDF3Label
        {
            get { return GetColumnValue<string>(CustUDF3LabelEntityColumn); }
            set { SetColumnValue(CustUDF3LabelEntityColumn, value); }
        }

        public virtual string D2Label
        {
            get { return GetColumnValue<string>(D2LabelEntityColumn); }
            set { SetColumnValue(D2LabelEntityColumn, value); }
        }

        public virtual string D3Label
        {
            get { return GetColumnValue<string>(D3LabelEntityColumn); }
            set { SetColumnValue(D3LabelEntityColumn, value); }
        }

        public virtual string D4Label
        {
            get { return GetColumnValue<string>(D4LabelEntityColumn); }
            set { SetColumnValue(D4LabelEntityColumn, value); }
        }

        public virtual string DomainKey
        {
            get { return GetColumnValue<string>(DomainKeyEntityColumn); }
            set { SetColumnValue(DomainKeyEntityColumn, value); }
        }

        public virtual bool? EmpRestrictStore
        {
            get { return GetColumnValue<bool?>(EmpRestrictStoreEntityColumn); }
            set { SetColumnValue(EmpRestrictStoreEntityColumn, value); }
        }

        public virtual bool? EnableEstimates
        {
            get { return GetColumnValue<bool?>(EnableEstimatesEntityColumn); }
            set { SetColumnValue(EnableEstimatesEntityColumn, value); }
        }

        public virtual bool? EnableSalesOrders
        {
            get { return GetColumnValue<bool?>(EnableSalesOrdersEntityColumn); }
            set { SetColumnValue(EnableSalesOrdersEntityColumn, value); }
        }

        public virtual bool? EnableServiceOrders
        {
            get { return GetColumnValue<bool?>(EnableServiceOrdersEntityColumn); }
            set { SetColumnValue(EnableServiceOrdersEntityColumn, value); }
        }

        public virtual bool? EnableTransfers
        {
            get { return GetColumnValue<bool?>(EnableTransfersEntityColumn); }
            set { SetColumnValue(EnableTransfersEntityColumn, value); }
        }

        public virtual string EstimateDisclaimer
        {
            get { return GetColumnValue<string>(EstimateDisclaimerEntityColumn); }
            set { SetColumnValue(EstimateDisclaimerEntityColumn, value); }
        }

        public virtual string InvUDF1Label
        {
            get { return GetColumnValue<string>(InvUDF1LabelEntityColumn); }
            set { SetColumnValue(InvUDF1LabelEntityColumn, value); }
        }

        public virtual string InvUDF2Label
        {
            get { return GetColumnValue<string>(InvUDF2LabelEntityColumn); }
            set { SetColumnValue(InvUDF2LabelEntityColumn, value); }
        }

        public virtual string InvUDF3Label
        {
            get { return GetColumnValue<string>(InvUDF3LabelEntityColumn); }
            set { SetColumnValue(InvUDF3LabelEntityColumn, value); }
        }

        public virtual string InvUDF4Label
        {
            get { return GetColumnValue<string>(InvUDF4LabelEntityColumn); }
            set { SetColumnValue(InvUDF4LabelEntityColumn, value); }
        }

        public virtual string InvUDF5Label
        {
            get { return GetColumnValue<string>(InvUDF5LabelEntityColumn); }
            set { SetColumnValue(InvUDF5LabelEntityColumn, value); }
        }

        public virtual bool? IsTesting
        {
            get { return GetColumnValue<bool?>(IsTestingEntityColumn); }
            set { SetColumnValue(IsTestingEntityColumn, value); }
        }

        /// <summary>
        /// A lifted comparison such as MaintenanceThrough &lt; DateTime.Today evaluates to false
        /// when the column is null. In that form of check, an unset date therefore passes as not
        /// yet expired.
        /// </summary>
        public virtual System.DateTime? MaintenanceThrough
        {
            get { return GetColumnValue<System.DateTime?>(MaintenanceThroughEntityColumn); }
            set { SetColumnValue(MaintenanceThroughEntityColumn, value); }
        }

        /// <summary>
        /// C# lifted comparisons with null are false, so 3 &gt; MaxStores is false when MaxStores
        /// is null. A check written that way treats an unset limit as no limit, while
        /// MaxStores.Value would throw instead.
        /// </summary>
        public virtual int? MaxStores
        {
            get { return GetColumnValue<int?>(MaxStoresEntityColumn); }
            set { SetColumnValue(MaxStoresEntityColumn, value); }
        }

        public virtual int? MaxWarehouses
        {
            get { return GetColumnValue<int?>(MaxWarehousesEntityColumn); }
            set { SetColumnValue(MaxWarehousesEntityColumn, value); }
        }

        public virtual string Motto
        {
            get { return GetColumnValue<string>(MottoEntityColumn); }
            set { SetColumnValue(MottoEntityColumn, value); }
        }

        public virtual string PingIpAddress
        {
            get { return GetColumnValue<string>(PingIpAddressEntityColumn); }
            set { SetColumnValue(PingIpAddressEntityColumn, value); }
        }

        public virtual string PoRemark
        {
            get { return GetColumnValue<string>(PoRemarkEntityColumn); }
            set { SetColumnValue(PoRemarkEntityColumn, value); }
        }

        public virtual bool PrintBarcodeOnReceipt
        {
            get { return GetColumnValue<bool>(PrintBarcodeOnReceiptEntityColumn); }
            set { SetColumnValue(PrintBarcodeOnReceiptEntityColumn, value); }
        }

        public virtual bool PrintCompanyNameOnReceipt
        {
            get { return GetColumnValue<bool>(PrintCompanyNameOnReceiptEntityColumn); }
            set { SetColumnValue(PrintCompanyNameOnReceiptEntityColumn, value); }
        }

        public virtual string ReceiptNotes1Label
        {
            get { return GetColumnValue<string>(ReceiptNotes1LabelEntityColumn); }
            set { SetColumnValue(ReceiptNotes1LabelEntityColumn, value); }
        }

        public virtual string ReceiptNotes2Label
        {
            get { return GetColumnValue<string>(ReceiptNotes2LabelEntityColumn); }
            set { SetColumnValue(ReceiptNotes2LabelEntityColumn, value); }
        }

        public virtual string ReceiptNotes4Label
        {
            get { return GetColumnValue<string>(ReceiptNotes4LabelEntityColumn); }
            set { SetColumnValue(ReceiptNotes4LabelEntityColumn, value); }
        }

        public virtual string ReceiptNotesLongLabel
        {
            get { return GetColumnValue<string>(ReceiptNotesLongLabelEntityColumn); }
            set { SetColumnValue(ReceiptNotesLongLabelEntityColumn, value); }
        }

        public virtual string ReceitpNotes3Label
        {
            get { return GetColumnValue<string>(ReceitpNotes3LabelEntityColumn); }
            set { SetColumnValue(ReceitpNotes3LabelEntityColumn, value); }
        }

        /// <summary>
        /// Because RegBackOffice is a short?, assigning an int needs an explicit cast, and values
        /// outside -32768 to 32767 cannot be stored in it.
        /// </summary>
        public virtual short? RegBackOffice
        {
            get { return GetColumnValue<short?>(RegBackOfficeEntityColumn); }
            set { SetColumnValue(RegBackOfficeEntityColumn, value); }
        }

        public virtual string RemoteBaseUrl
        {
            get { return GetColumnValue<string>(RemoteBaseUrlEntityColumn); }
            set { SetColumnValue(RemoteBaseUrlEntityColumn, value); }
        }

        public virtual bool? RemotePersistanceEnabled
        {
            get { return GetColumnValue<bool?>(RemotePersistanceEnabledEntityColumn); }
            set { SetColumnValue(RemotePersistanceEnabledEntityColumn, value); }
        }

        public virtual bool? ReturnRequiresCustomer
        {
            get { return GetColumnValue<bool?>(ReturnRequiresCustomerEntityColumn); }
            set { SetColumnValue(ReturnRequiresCustomerEntityColumn, value); }
        }

        public virtual bool? SaleRequiresCustomer
        {
            get { return GetColumnValue<bool?>(SaleRequiresCustomerEntityColumn); }
            set { SetColumnValue(SaleRequiresCustomerEntityColumn, value); }
        }

        public virtual string ServiceDisclaimer
        {
            get { return GetColumnValue<string>(ServiceDisclaimerEntityColumn); }
            set { SetColumnValue(ServiceDisclaimerEntityColumn, value); }
        }

        public virtual string ServiceObjectLabel1
        {
            get { return GetColumnValue<string>(ServiceObjectLabel1EntityColumn); }
            set { SetColumnValue(ServiceObjectLabel1EntityColumn, value); }
        }

        public virtual string ServiceObjectLabel2
        {
            get { return GetColumnValue<string>(ServiceObjectLabel2EntityColumn); }
            set { SetColumnValue(ServiceObjectLabel2EntityColumn, value); }
        }

        public virtual string ServiceObjectLabel3
        {
            get { return GetColumnValue<string>(ServiceObjectLabel3EntityColumn); }
            set { SetColumnValue(ServiceObjectLabel3EntityColumn, value); }
        }

        public virtual string ServiceObjectLabel4
        {
            get { return GetColumnValue<string>(ServiceObjectLabel4EntityColumn); }
            set { SetColumnValue(ServiceObjectLabel4EntityColumn, value); }
        }

        public virtual string ServiceObjectLabel5
        {
            get { return GetColumnValue<string>(ServiceObjectLabel5EntityColumn); }
            set { SetColumnValue(ServiceObjectLabel5EntityColumn, value); }
        }

        /// <summary>
        /// ShowAttr2 follows the three-state rule of the other nullable flags, so ShowAttr2 == true
        /// is false for both false and null.
        /// </summary>
        public virtual bool? ShowAttr2
        {
            get { return GetColumnValue<bool?>(ShowAttr2EntityColumn); }
            set { SetColumnValue(ShowAttr2EntityColumn, value); }
        }

        public virtual string StartDayOfWeek
        {
            get { return GetColumnValue<string>(StartDayOfWeekEntityColumn); }
            set { SetColumnValue(StartDayOfWeekEntityColumn, value); }
        }

        public virtual bool? UseDataSourceKey
        {
            get { return GetColumnValue<bool?>(UseDataSourceKeyEntityColumn); }
            set { SetColumnValue(UseDataSourceKeyEntityColumn, value); }
        }

        public virtual string ValidationKey
        {
            get { return GetColumnValue<string>(ValidationKeyEntityColumn); }
            set { SetColumnValue(ValidationKeyEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The child lists come from GetChildren on named EntityRelations entries and are
        /// read-only. Each getter call runs the lookup again, and membership changes when the child
        /// rows are re-linked, not when the list is edited.
        /// </summary>
        public virtual ReadOnlyEntityList<Categories> Categorieses
        {
            get { return GetChildren<Categories>(EntityRelations.CompanyInfo_Categories); }
        }

        /// <summary>
        /// CompanyLocations, InvGroups, Inventories and Vendors follow the same pattern through
        /// their own relations. Inventory rows can be reached both from here, through
        /// CompanyInfo_Inventory, and from Categories.Inventories, through Categories_Inventory.
        /// </summary>
        public virtual ReadOnlyEntityList<CompanyLocation> CompanyLocations
        {
            get { return GetChildren<CompanyLocation>(EntityRelations.CompanyInfo_CompanyLocation); }
        }

        public virtual ReadOnlyEntityList<Departments> Departmentses
        {
            get { return GetChildren<Departments>(EntityRelations.CompanyInfo_Departments); }
        }

        public virtual ReadOnlyEntityList<InvGroup> InvGroups
        {
            get { return GetChildren<InvGroup>(EntityRelations.CompanyInfo_InvGroup); }
        }

        public virtual ReadOnlyEntityList<Inventory> Inventories
        {
            get { return GetChildren<Inventory>(EntityRelations.CompanyInfo_Inventory); }
        }

        public virtual ReadOnlyEntityList<Vendor> Vendors
        {
            get { return GetChildren<Vendor>(EntityRelations.CompanyInfo_Vendor); }
        }

        #endregion
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        /// <summary>
        /// CompanyInfo is the non-abstract type that can be instantiated, since CompanyInfoDataRow
        /// is abstract. Its constructor only passes the builder up, so it behaves exactly like its
        /// base.
        /// </summary>
        protected CompanyInfo(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
