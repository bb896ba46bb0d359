// Entity model: InvGroup (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvGroupDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-only, so InvGroup rows are created by the
        /// persistence layer rather than with new.
        /// </summary>
        protected InvGroupDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// The key column here is named InvGroupId, not Id. It is the only column with a
        /// non-nullable type and a final flag of true.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "InvGroupId", typeof(long), true);
        /// <summary>
        /// Address1, Address2, City, State and Zip are text columns held on this row. They sit
        /// beside AddressId and the Addresses parent, and nothing here copies values between the
        /// two.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(InvGroupDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(InvGroupDataRow), "Address2", typeof(string), false);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "AddressId", typeof(long?), false);
        /// <summary>
        /// The Allow flags are nullable booleans, so each has three states. Code that reads them
        /// must decide itself whether null counts as allowed, because these getters return null
        /// unchanged.
        /// </summary>
        public static readonly EntityColumn AllowCashEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "AllowCash", typeof(bool?), false);
        public static readonly EntityColumn AllowCheckEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "AllowCheck", typeof(bool?), false);
        public static readonly EntityColumn AllowCreditEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "AllowCredit", typeof(bool?), false);
        public static readonly EntityColumn AllowGiftCardEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "AllowGiftCard", typeof(bool?), false);
        public static readonly EntityColumn CanHandleWebOrdersEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "CanHandleWebOrders", typeof(bool?), false);
        public static readonly EntityColumn CanReceiveDefectiveTransfersEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "CanReceiveDefectiveTransfers", typeof(bool?), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "City", typeof(string), false);
        /// <summary>
        /// CityStateZip is its own stored column. Setting City, State or Zip does not rebuild it,
        /// and setting it does not split it back into those three columns.
        /// </summary>
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "CityStateZip", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "CreateDate", typeof(System.DateTime?), false);
        /// <summary>
        /// DepositMinPerc is a nullable decimal with no range check here. Any value the caller sets
        /// is stored as given.
        /// </summary>
        public static readonly EntityColumn DepositMinPercEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "DepositMinPerc", typeof(decimal?), false);
        /// <summary>
        /// The Disallow flags work the other way round from the Allow flags: true forbids the
        /// option. Because they are nullable, each of them also has a third, empty state.
        /// </summary>
        public static readonly EntityColumn DisallowCashReturnEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "DisallowCashReturn", typeof(bool?), false);
        public static readonly EntityColumn DisallowCreditReturnEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "DisallowCreditReturn", typeof(bool?), false);
        public static readonly EntityColumn DisallowStoreCreditEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "DisallowStoreCredit", typeof(bool?), false);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "DisplayName", typeof(string), false);
        public static readonly EntityColumn EnableSimpleReturnsEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "EnableSimpleReturns", typeof(bool?), false);
        /// <summary>
        /// InvGroupCode and DisplayName are free text. This class enforces no uniqueness or format
        /// on either one.
        /// </summary>
        public static readonly EntityColumn InvGroupCodeEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "InvGroupCode", typeof(string), false);
        /// <summary>
        /// IsWarehouse and IsWebInventory are independent flags. Nothing here stops both from being
        /// true at once, or both from being null.
        /// </summary>
        public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "IsWarehouse", typeof(bool?), false);
        public static readonly EntityColumn IsWebInventoryEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "IsWebInventory", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// PIStartDate and PIEndDate are stored separately. No check here makes the start date come
        /// before the end date, and either one may be empty.
        /// </summary>
        public static readonly EntityColumn PIEndDateEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "PIEndDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PIStartDateEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "PIStartDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "Phone", typeof(string), false);
        /// <summary>
        /// ReceiptDiscLine and ReceiptLayout are stored as plain strings. This class does not parse
        /// or validate their content.
        /// </summary>
        public static readonly EntityColumn ReceiptDiscLineEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "ReceiptDiscLine", typeof(string), false);
        public static readonly EntityColumn ReceiptLayoutEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "ReceiptLayout", typeof(string), false);
        public static readonly EntityColumn RegionNameEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "RegionName", typeof(string), false);
        public static readonly EntityColumn ShowMasterItemListEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "ShowMasterItemList", typeof(bool?), false);
        /// <summary>
        /// SpeedMenuId and TaxGroupId are raw ids with no navigation property in this class.
        /// Reading the related rows has to go through other code.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "SpeedMenuId", typeof(long?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "State", typeof(string), false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "TaxGroupId", typeof(long?), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(InvGroupDataRow), "Zip", typeof(string), false);

        /// <summary>
        /// The key is read and written like any other column. Changing it on an existing row goes
        /// through SetColumnValue with no extra handling in this class.
        /// </summary>
        public virtual long InvGroupId
        {
            get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual string Address1
        {
            get { return GetColumnValue<string>(Address1EntityColumn); }
            set { SetColumnValue(Address1EntityColumn, value); }
        }

        public virtual string Address2
        {
            get { return GetColumnValue<string>(Address2EntityColumn); }
            set { SetColumnValue(Address2EntityColumn, value); }
        }

        /// <summary>
        /// Setting AddressId stores only the number. The Addresses parent below is reached through
        /// its relation, not by reading this value in the getter.
        /// </summary>
        public virtual long? AddressId
        {
            get { return GetColumnValue<long?>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
        }

        /// <summary>
        /// The getter hands back the stored nullable value as is. A group with no value for this
        /// flag reads as null, not as false.
        /// </summary>
        public virtual bool? AllowCash
        {
            get { return GetColumnValue<bool?>(AllowCashEntityColumn); }
            set { SetColumnValue(AllowCashEntityColumn, value); }
        }

        public virtual bool? AllowCheck
        {
            get { return GetColumnValue<bool?>(AllowCheckEntityColumn); }
            set { SetColumnValue(AllowCheckEntityColumn, value); }
        }

        public virtual bool? AllowCredit
        {
            get { return GetColumnValue<bool?>(AllowCreditEntityColumn); }
            set { SetColumnValue(AllowCreditEntityColumn, value); }
        }

        public virtual bool? AllowGiftCard
        {
            get { return GetColumnValue<bool?>(AllowGiftCardEntityColumn); }
            set { SetColumnValue(AllowGiftCardEntityColumn, value); }
        }

        public virtual bool? CanHandleWebOrders
        {
            get { return GetColumnValue<bool?>(CanHandleWebOrdersEntityColumn); }
            set { SetColumnValue(CanHandleWebOrdersEntityColumn, value); }
        }

        public virtual bool? CanReceiveDefectiveTransfers
        {
            get { return GetColumnValue<bool?>(CanReceiveDefectiveTransfersEntityColumn); }
            set { SetColumnValue(CanReceiveDefectiveTransfersEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        /// <summary>
        /// The value read here is whatever was last stored in this column. It is never built on the
        /// fly from City, State and Zip.
        /// </summary>
        public virtual string CityStateZip
        {
            get { return GetColumnValue<string>(CityStateZipEntityColumn); }
            set { SetColumnValue(CityStateZipEntityColumn, value); }
        }

        /// <summary>
        /// CompanyCode is a plain nullable long. The CompanyInfo parent is found through a named
        /// relation, not by this getter.
        /// </summary>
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
        /// The decimal is returned unchanged. Nothing here rounds it, scales it or turns it into a
        /// fraction.
        /// </summary>
        public virtual decimal? DepositMinPerc
        {
            get { return GetColumnValue<decimal?>(DepositMinPercEntityColumn); }
            set { SetColumnValue(DepositMinPercEntityColumn, value); }
        }

        /// <summary>
        /// A true value here disallows the option, which is the opposite sense from AllowCash and
        /// the other Allow flags.
        /// </summary>
        public virtual bool? DisallowCashReturn
        {
            get { return GetColumnValue<bool?>(DisallowCashReturnEntityColumn); }
            set { SetColumnValue(DisallowCashReturnEntityColumn, value); }
        }

        public virtual bool? DisallowCreditReturn
        {
            get { return GetColumnValue<bool?>(DisallowCreditReturnEntityColumn); }
            set { SetColumnValue(DisallowCreditReturnEntityColumn, value); }
        }

        public virtual bool? DisallowStoreCredit
        {
            get { return GetColumnValue<bool?>(DisallowStoreCreditEntityColumn); }
            set { SetColumnValue(DisallowStoreCreditEntityColumn, value); }
        }

        public virtual string DisplayName
        {
            get { return GetColumnValue<string>(DisplayNameEntityColumn); }
            set { SetColumnValue(DisplayNameEntityColumn, value); }
        }

        public virtual bool? EnableSimpleReturns
        {
            get { return GetColumnValue<bool?>(EnableSimpleReturnsEntityColumn); }
            set { SetColumnValue(EnableSimpleReturnsEntityColumn, value); }
        }

        public virtual string InvGroupCode
        {
            get { return GetColumnValue<string>(InvGroupCodeEntityColumn); }
            set { SetColumnValue(InvGroupCodeEntityColumn, value); }
        }

        public virtual bool? IsWarehouse
        {
            get { return GetColumnValue<bool?>(IsWarehouseEntityColumn); }
            set { SetColumnValue(IsWarehouseEntityColumn, value); }
        }

        public virtual bool? IsWebInventory
        {
            get { return GetColumnValue<bool?>(IsWebInventoryEntityColumn); }
            set { SetColumnValue(IsWebInventoryEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// Each date is read and written on its own. Setting PIEndDate does not check it against
        /// PIStartDate.
        /// </summary>
        public virtual System.DateTime? PIEndDate
        {
            get { return GetColumnValue<System.DateTime?>(PIEndDateEntityColumn); }
            set { SetColumnValue(PIEndDateEntityColumn, value); }
        }

        /// <summary>
        /// A null start date is stored as given; no default is put in its place.
        /// </summary>
        public virtual System.DateTime? PIStartDate
        {
            get { return GetColumnValue<System.DateTime?>(PIStartDateEntityColumn); }
            set { SetColumnValue(PIStartDateEntityColumn, value); }
        }

        public virtual string Phone
        {
            get { return GetColumnValue<string>(PhoneEntityColumn); }
            set { SetColumnValue(PhoneEntityColumn, value); }
        }

        public virtual string ReceiptDiscLine
        {
            get { return GetColumnValue<string>(ReceiptDiscLineEntityColumn); }
            set { SetColumnValue(ReceiptDiscLineEntityColumn, value); }
        }

        public virtual string ReceiptLayout
        {
            get { return GetColumnValue<string>(ReceiptLayoutEntityColumn); }
            set { SetColumnValue(ReceiptLayoutEntityColumn, value); }
        }

        public virtual string RegionName
        {
            get { return GetColumnValue<string>(RegionNameEntityColumn); }
            set { SetColumnValue(RegionNameEntityColumn, value); }
        }

        public virtual bool? ShowMasterItemList
        {
            get { return GetColumnValue<bool?>(ShowMasterItemListEntityColumn); }
            set { SetColumnValue(ShowMasterItemListEntityColumn, value); }
        }

        /// <summary>
        /// Only the id is stored here; no SpeedMenu row is loaded when it is set.
        /// </summary>
        public virtual long? SpeedMenuId
        {
            get { return GetColumnValue<long?>(SpeedMenuIdEntityColumn); }
            set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        /// <summary>
        /// The tax group is kept as a number only; this class has no navigation property for it.
        /// </summary>
        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual Addresses Addresses
        {
            // The parent address is found through the named relation. The Address1, City and other
            // text columns on this row are not filled in from it.
            get { return GetParent<Addresses>(EntityRelations.Addresses_InvGroup); }
            set { SetParent(EntityRelations.Addresses_InvGroup, value); }
        }

        public virtual CompanyInfo CompanyInfo
        {
            // The company row is reached through its relation in EntityRelations; nothing here
            // copies values from it onto this row.
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_InvGroup); }
            set { SetParent(EntityRelations.CompanyInfo_InvGroup, value); }
        }

        public virtual ReadOnlyEntityList<CompanyLocation> CompanyLocations
        {
            // The child lists are read-only and have no setter. A row joins or leaves a list by
            // changing its own parent link, not by editing the list returned here.
            get { return GetChildren<CompanyLocation>(EntityRelations.InvGroup_CompanyLocation); }
        }

        public virtual ReadOnlyEntityList<InvStoreQuantity> InvStoreQuantities
        {
            // InvStoreQuantities returns the children linked by the InvGroup_InvStoreQuantity
            // relation, and the list cannot be changed in place.
            get { return GetChildren<InvStoreQuantity>(EntityRelations.InvGroup_InvStoreQuantity); }
        }

        public virtual ReadOnlyEntityList<TransferHeader> TransferHeaders
        {
            // TransferHeaders uses the relation named InvGroup_TransferHeader_1, so the name has
            // to match that relation exactly in EntityRelations.
            get { return GetChildren<TransferHeader>(EntityRelations.InvGroup_TransferHeader_1); }
        }

        #endregion
    }

    public partial class InvGroup : InvGroupDataRow
    {
        /// <summary>
        /// This class only passes the builder through; every column and relation comes from
        /// InvGroupDataRow.
        /// </summary>
        protected InvGroup(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
