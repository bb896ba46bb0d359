// Entity model: Vendor (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class VendorDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected, so rows come only through a derived class such as Vendor below. The
        /// DataRowBuilder is passed straight up to Entity, and this type does no setup of its own.
        /// </summary>
        protected VendorDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// VendorCode, a string, is the only column built with true as its last argument. Every
        /// other column passes false.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(VendorDataRow), "VendorCode", typeof(string), true);
        /// <summary>
        /// APBalance is a stored value that is only read and written here. No code in this class
        /// computes it.
        /// </summary>
        public static readonly EntityColumn APBalanceEntityColumn = new EntityColumn(typeof(VendorDataRow), "APBalance", typeof(decimal?), false);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(VendorDataRow), "Address1", typeof(decimal?), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(VendorDataRow), "Address2", typeof(decimal?), false);
        public static readonly EntityColumn BillingTermsEntityColumn = new EntityColumn(typeof(VendorDataRow), "BillingTerms", typeof(decimal?), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(VendorDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(VendorDataRow), "CityStateZip", typeof(decimal?), false);
        /// <summary>
        /// The same static descriptor is also returned by CompanyProperty in the Names region. Code
        /// given either one refers to this column.
        /// </summary>
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(VendorDataRow), "Company", typeof(string), false);
        /// <summary>
        /// CompanyCode is a long? column separate from the string Company column. Nothing here
        /// links the two.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(VendorDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Inactive is a nullable bool. A check like Inactive == true is false for null, so a row
        /// with nothing stored passes a filter written that way exactly as a row holding false
        /// does.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(VendorDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(VendorDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// Name, VendorName and VendorAbvName are three independent string columns. None is derived
        /// from another here, so each changes only through its own setter.
        /// </summary>
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(VendorDataRow), "Name", typeof(string), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(VendorDataRow), "Phone", typeof(decimal?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(VendorDataRow), "State", typeof(string), false);
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(VendorDataRow), "VendorAbvName", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(VendorDataRow), "VendorName", typeof(string), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(VendorDataRow), "Zip", typeof(string), false);

        /// <summary>
        /// The value has no backing field in this class; it lives in the entity's row behind the
        /// Entity base. GetColumnValue is asked for string, matching the typeof(string) given to
        /// the key descriptor, and the two must change together.
        /// </summary>
        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        public virtual decimal? APBalance
        {
            get { return GetColumnValue<decimal?>(APBalanceEntityColumn); }
            set { SetColumnValue(APBalanceEntityColumn, value); }
        }

        public virtual decimal? Address1
        {
            get { return GetColumnValue<decimal?>(Address1EntityColumn); }
            set { SetColumnValue(Address1EntityColumn, value); }
        }

        public virtual decimal? Address2
        {
            get { return GetColumnValue<decimal?>(Address2EntityColumn); }
            set { SetColumnValue(Address2EntityColumn, value); }
        }

        public virtual decimal? BillingTerms
        {
            get { return GetColumnValue<decimal?>(BillingTermsEntityColumn); }
            set { SetColumnValue(BillingTermsEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        public virtual decimal? CityStateZip
        {
            get { return GetColumnValue<decimal?>(CityStateZipEntityColumn); }
            set { SetColumnValue(CityStateZipEntityColumn, value); }
        }

        public virtual string Company
        {
            get { return GetColumnValue<string>(CompanyEntityColumn); }
            set { SetColumnValue(CompanyEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Name
        {
            get { return GetColumnValue<string>(NameEntityColumn); }
            set { SetColumnValue(NameEntityColumn, value); }
        }

        public virtual decimal? Phone
        {
            get { return GetColumnValue<decimal?>(PhoneEntityColumn); }
            set { SetColumnValue(PhoneEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        public virtual string VendorAbvName
        {
            get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
            set { SetColumnValue(VendorAbvNameEntityColumn, value); }
        }

        public virtual string VendorName
        {
            get { return GetColumnValue<string>(VendorNameEntityColumn); }
            set { SetColumnValue(VendorNameEntityColumn, value); }
        }

        /// <summary>
        /// Zip is kept as a string, so a value with leading zeros reads back with them, as stored.
        /// </summary>
        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Built by the base from the Vendor_Inventory relation. The list is read-only and the
        /// property has no setter, so this type offers no way to attach or remove an Inventory.
        /// </summary>
        public virtual ReadOnlyEntityList<Inventory> Inventories
        {
            get { return GetChildren<Inventory>(EntityRelations.Vendor_Inventory); }
        }

        #endregion

        #region Names

        /// <summary>
        /// Returns the same static CompanyEntityColumn field the Company property reads and writes
        /// through. Callers holding this value and callers using Company address one column.
        /// </summary>
        public static EntityColumn CompanyProperty
        {
            get { return CompanyEntityColumn; }
        }

        #endregion
    }

    public partial class Vendor : VendorDataRow
    {
        /// <summary>
        /// Concrete partial type whose body holds only the constructor. All columns and relations
        /// come from VendorDataRow.
        /// </summary>
        protected Vendor(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
