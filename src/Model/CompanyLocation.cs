// Entity model: CompanyLocation (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyLocationDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so instances come from the persistence layer rather than from outside code
        /// calling new; the DataRowBuilder is forwarded unchanged to the base Entity. The class is
        /// abstract, and CompanyLocation below is the concrete type, adding only a matching
        /// constructor.
        /// </summary>
        protected CompanyLocationDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// These static descriptors are shared by every instance. Each pairs the owning type with a
        /// column name and a CLR type, and every property below reads and writes through exactly
        /// one of them. LocationId is the only column built with true as its last argument; all the
        /// others pass false. Keep three things matched: the name string here, the property's
        /// generic argument, and ColumnNames.LocationId.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "LocationId", typeof(string), true);
        /// <summary>
        /// ActiveFromDate and ActiveToDate are both nullable DateTime, so a range may be open at
        /// either end. Nothing in this class checks that the from date comes before the to date.
        /// </summary>
        public static readonly EntityColumn ActiveFromDateEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ActiveFromDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ActiveToDateEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ActiveToDate", typeof(System.DateTime?), false);
        /// <summary>
        /// The id-style columns AddressId, CompanyCode, InvGroupId and TaxGroupId are all long?, so
        /// each accepts null. This differs from LocationId, which is a string.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "AddressId", typeof(long?), false);
        /// <summary>
        /// The flag columns from here on are bool?, which gives three states. A null is neither
        /// true nor false, so callers must choose how to treat it, for example with
        /// GetValueOrDefault() or a comparison such as == true.
        /// </summary>
        public static readonly EntityColumn AllowHeadOfficeEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "AllowHeadOffice", typeof(bool?), false);
        public static readonly EntityColumn AllowPIEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "AllowPI", typeof(bool?), false);
        public static readonly EntityColumn AllowPOSEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "AllowPOS", typeof(bool?), false);
        public static readonly EntityColumn AutoPrintReceiptEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "AutoPrintReceipt", typeof(bool?), false);
        public static readonly EntityColumn CashDrawerCodeEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "CashDrawerCode", typeof(string), false);
        public static readonly EntityColumn ClearKeyEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ClearKey", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn DrawerIsOpenEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "DrawerIsOpen", typeof(bool?), false);
        public static readonly EntityColumn DrawerMustBeOpenEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "DrawerMustBeOpen", typeof(bool?), false);
        /// <summary>
        /// DrawerOpenAmount is decimal?, so money amounts stay exact instead of being rounded
        /// through binary floating point.
        /// </summary>
        public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "DrawerOpenAmount", typeof(decimal?), false);
        public static readonly EntityColumn FaxEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "Fax", typeof(string), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "IsWarehouse", typeof(bool?), false);
        public static readonly EntityColumn LabelPrinterEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "LabelPrinter", typeof(string), false);
        public static readonly EntityColumn LabelSizeEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "LabelSize", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// NextReceiptNum is declared as string, so any arithmetic on it requires parsing first.
        /// </summary>
        public static readonly EntityColumn NextReceiptNumEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "NextReceiptNum", typeof(string), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "Phone", typeof(string), false);
        public static readonly EntityColumn PrinterNameEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "PrinterName", typeof(string), false);
        /// <summary>
        /// StationType and TimesActivated are int?. This class defines no meaning for particular
        /// StationType values.
        /// </summary>
        public static readonly EntityColumn StationTypeEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "StationType", typeof(int?), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "StoreNum", typeof(string), false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "TaxGroupId", typeof(long?), false);
        public static readonly EntityColumn TimesActivatedEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "TimesActivated", typeof(int?), false);
        public static readonly EntityColumn UseSpeedMenuEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "UseSpeedMenu", typeof(bool?), false);
        public static readonly EntityColumn UserComputerNameHOEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "UserComputerNameHO", typeof(string), false);
        public static readonly EntityColumn ValidationKeyEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ValidationKey", typeof(string), false);
        public static readonly EntityColumn ValidationKeyHOEntityColumn = new EntityColumn(typeof(CompanyLocationDataRow), "ValidationKeyHO", typeof(string), false);

        /// <summary>
        /// Every property follows the same pattern. The getter asks the base Entity for the value
        /// stored under the static descriptor, and the setter passes the new value to
        /// SetColumnValue. The properties are virtual, so a subclass may override them; an override
        /// that skips the base accessor bypasses the column store.
        /// </summary>
        public virtual string LocationId
        {
            // The generic argument must equal the type given when LocationIdEntityColumn was
            // built. Changing only one of the two leaves the stored type and the requested type in
            // disagreement.
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        /// <summary>
        /// A missing date comes back as null, not as DateTime.MinValue, because the column type is
        /// nullable.
        /// </summary>
        public virtual System.DateTime? ActiveFromDate
        {
            get { return GetColumnValue<System.DateTime?>(ActiveFromDateEntityColumn); }
            set { SetColumnValue(ActiveFromDateEntityColumn, value); }
        }

        public virtual System.DateTime? ActiveToDate
        {
            get { return GetColumnValue<System.DateTime?>(ActiveToDateEntityColumn); }
            set { SetColumnValue(ActiveToDateEntityColumn, value); }
        }

        public virtual long? AddressId
        {
            get { return GetColumnValue<long?>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
        }

        public virtual bool? AllowHeadOffice
        {
            get { return GetColumnValue<bool?>(AllowHeadOfficeEntityColumn); }
            set { SetColumnValue(AllowHeadOfficeEntityColumn, value); }
        }

        public virtual bool? AllowPI
        {
            get { return GetColumnValue<bool?>(AllowPIEntityColumn); }
            set { SetColumnValue(AllowPIEntityColumn, value); }
        }

        public virtual bool? AllowPOS
        {
            get { return GetColumnValue<bool?>(AllowPOSEntityColumn); }
            set { SetColumnValue(AllowPOSEntityColumn, value); }
        }

        public virtual bool? AutoPrintReceipt
        {
            get { return GetColumnValue<bool?>(AutoPrintReceiptEntityColumn); }
            set { SetColumnValue(AutoPrintReceiptEntityColumn, value); }
        }

        public virtual string CashDrawerCode
        {
            get { return GetColumnValue<string>(CashDrawerCodeEntityColumn); }
            set { SetColumnValue(CashDrawerCodeEntityColumn, value); }
        }

        public virtual string ClearKey
        {
            get { return GetColumnValue<string>(ClearKeyEntityColumn); }
            set { SetColumnValue(ClearKeyEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        /// <summary>
        /// DrawerIsOpen, DrawerMustBeOpen and DrawerOpenAmount are independent columns. This class
        /// does not keep them consistent with one another; for example, DrawerIsOpen can be false
        /// while DrawerOpenAmount holds 50.00.
        /// </summary>
        public virtual bool? DrawerIsOpen
        {
            get { return GetColumnValue<bool?>(DrawerIsOpenEntityColumn); }
            set { SetColumnValue(DrawerIsOpenEntityColumn, value); }
        }

        public virtual bool? DrawerMustBeOpen
        {
            get { return GetColumnValue<bool?>(DrawerMustBeOpenEntityColumn); }
            set { SetColumnValue(DrawerMustBeOpenEntityColumn, value); }
        }

        public virtual decimal? DrawerOpenAmount
        {
            get { return GetColumnValue<decimal?>(DrawerOpenAmountEntityColumn); }
            set { SetColumnValue(DrawerOpenAmountEntityColumn, value); }
        }

        public virtual string Fax
        {
            get { return GetColumnValue<string>(FaxEntityColumn); }
            set { SetColumnValue(FaxEntityColumn, value); }
        }

        /// <summary>
        /// Inactive is stored separately from ActiveFromDate and ActiveToDate, and nothing here
        /// derives one from the other.
        /// </summary>
        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual bool? IsWarehouse
        {
            get { return GetColumnValue<bool?>(IsWarehouseEntityColumn); }
            set { SetColumnValue(IsWarehouseEntityColumn, value); }
        }

        public virtual string LabelPrinter
        {
            get { return GetColumnValue<string>(LabelPrinterEntityColumn); }
            set { SetColumnValue(LabelPrinterEntityColumn, value); }
        }

        public virtual string LabelSize
        {
            get { return GetColumnValue<string>(LabelSizeEntityColumn); }
            set { SetColumnValue(LabelSizeEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// The setter stores the text exactly as given. No format or sequence rule is enforced at
        /// this level, so "A12" is accepted as readily as "0012".
        /// </summary>
        public virtual string NextReceiptNum
        {
            get { return GetColumnValue<string>(NextReceiptNumEntityColumn); }
            set { SetColumnValue(NextReceiptNumEntityColumn, value); }
        }

        public virtual string Phone
        {
            get { return GetColumnValue<string>(PhoneEntityColumn); }
            set { SetColumnValue(PhoneEntityColumn, value); }
        }

        public virtual string PrinterName
        {
            get { return GetColumnValue<string>(PrinterNameEntityColumn); }
            set { SetColumnValue(PrinterNameEntityColumn, value); }
        }

        public virtual int? StationType
        {
            get { return GetColumnValue<int?>(StationTypeEntityColumn); }
            set { SetColumnValue(StationTypeEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual string StoreNum
        {
            get { return GetColumnValue<string>(StoreNumEntityColumn); }
            set { SetColumnValue(StoreNumEntityColumn, value); }
        }

        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        /// <summary>
        /// A row with no recorded count returns null, not zero. Code that increments the value must
        /// handle null first, because null + 1 on an int? yields null.
        /// </summary>
        public virtual int? TimesActivated
        {
            get { return GetColumnValue<int?>(TimesActivatedEntityColumn); }
            set { SetColumnValue(TimesActivatedEntityColumn, value); }
        }

        public virtual bool? UseSpeedMenu
        {
            get { return GetColumnValue<bool?>(UseSpeedMenuEntityColumn); }
            set { SetColumnValue(UseSpeedMenuEntityColumn, value); }
        }

        public virtual string UserComputerNameHO
        {
            get { return GetColumnValue<string>(UserComputerNameHOEntityColumn); }
            set { SetColumnValue(UserComputerNameHOEntityColumn, value); }
        }

        public virtual string ValidationKey
        {
            get { return GetColumnValue<string>(ValidationKeyEntityColumn); }
            set { SetColumnValue(ValidationKeyEntityColumn, value); }
        }

        public virtual string ValidationKeyHO
        {
            get { return GetColumnValue<string>(ValidationKeyHOEntityColumn); }
            set { SetColumnValue(ValidationKeyHOEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent navigation works in both directions. The getter looks up the related Addresses
        /// entity through the named relation in EntityRelations, and the setter assigns the parent
        /// through that same relation. Neither accessor reads or writes AddressId directly.
        /// </summary>
        public virtual Addresses Addresses
        {
            get { return GetParent<Addresses>(EntityRelations.Addresses_CompanyLocation); }
            set { SetParent(EntityRelations.Addresses_CompanyLocation, value); }
        }

        /// <summary>
        /// This uses the same parent pattern as Addresses, keyed by the CompanyInfo_CompanyLocation
        /// relation.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_CompanyLocation); }
            set { SetParent(EntityRelations.CompanyInfo_CompanyLocation, value); }
        }

        /// <summary>
        /// Setting InvGroup goes through the relation, not through the InvGroupId property.
        /// </summary>
        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_CompanyLocation); }
            set { SetParent(EntityRelations.InvGroup_CompanyLocation, value); }
        }

        /// <summary>
        /// Child collection: the getter gathers POHeader entities linked by the named relation. The
        /// list is typed ReadOnlyEntityList and has no setter, so this property offers no way to
        /// assign a different collection.
        /// </summary>
        public virtual ReadOnlyEntityList<POHeader> POHeaders
        {
            get { return GetChildren<POHeader>(EntityRelations.CompanyLocation_POHeader); }
        }

        public virtual ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders
        {
            get { return GetChildren<ReceiptHeader>(EntityRelations.CompanyLocation_ReceiptHeader); }
        }

        public virtual ReadOnlyEntityList<ReceivingHeader> ReceivingHeaders
        {
            get { return GetChildren<ReceivingHeader>(EntityRelations.CompanyLocation_ReceivingHeader); }
        }

        /// <summary>
        /// TaxGroups is the last parent relation and follows the same get/set pattern as Addresses.
        /// </summary>
        public virtual TaxGroups TaxGroups
        {
            get { return GetParent<TaxGroups>(EntityRelations.TaxGroups_CompanyLocation); }
            set { SetParent(EntityRelations.TaxGroups_CompanyLocation, value); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Returns the very same static instance as CompanyCodeEntityColumn, so any reference
        /// comparison between the two succeeds. It gives callers a second name for an existing
        /// column, not a new one.
        /// </summary>
        public static EntityColumn CompanyCodeProp
        {
            get { return CompanyCodeEntityColumn; }
        }

        /// <summary>
        /// Like CompanyCodeProp, this hands back the existing InvGroupIdEntityColumn instance.
        /// </summary>
        public static EntityColumn InvGroupIdProp
        {
            get { return InvGroupIdEntityColumn; }
        }

        /// <summary>
        /// The constant gives the column name as a compile-time string, usable where a descriptor
        /// object cannot be. It must stay identical to the name passed to LocationIdEntityColumn,
        /// because nothing in the code ties the two together.
        /// </summary>
        public static class ColumnNames
        {
            public const string LocationId = "LocationId";
        }

        #endregion
    }

    public partial class CompanyLocation : CompanyLocationDataRow
    {
        /// <summary>
        /// Because both classes are partial, the column plumbing stays in CompanyLocationDataRow
        /// while CompanyLocation can receive further members in other partial declarations.
        /// </summary>
        protected CompanyLocation(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
