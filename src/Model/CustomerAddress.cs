// Entity model: CustomerAddress (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so outside code cannot create an address row with new;
        /// every row starts from a DataRowBuilder passed to the persistence base class, which holds
        /// the row data.
        /// </summary>
        protected CustomerAddressDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor ties this class to a column name and the CLR type its value is read as.
        /// The last argument is true only for Id and false for every other column. All instances
        /// share these static objects, and the properties below address their values only through
        /// them.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "Address2", typeof(string), false);
        /// <summary>
        /// The link codes are long? rather than long, so an address row can hold no address,
        /// company, customer or tax group code at all; callers must handle a missing value instead
        /// of getting a zero.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "AddressId", typeof(long?), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CompanycodeEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "Companycode", typeof(long?), false);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "CustomerCode", typeof(long?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "State", typeof(string), false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "TaxGroupId", typeof(long?), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(CustomerAddressDataRow), "Zip", typeof(string), false);

        /// <summary>
        /// No property has a backing field. Each getter asks the base Entity for the value stored
        /// under its descriptor, and each setter hands the new value back to the base. Changing a
        /// descriptor's name string or type therefore changes what every property reads and writes.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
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

        public virtual long? AddressId
        {
            get { return GetColumnValue<long?>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        public virtual long? Companycode
        {
            get { return GetColumnValue<long?>(CompanycodeEntityColumn); }
            set { SetColumnValue(CompanycodeEntityColumn, value); }
        }

        public virtual long? CustomerCode
        {
            get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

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

        /// <summary>
        /// Parent navigation goes through a named relation in EntityRelations, and this property
        /// never reads AddressId itself. Reading returns whatever parent the relation resolves for
        /// this row, and assigning goes through SetParent rather than writing a column.
        /// </summary>
        public virtual Addresses Addresses
        {
            get { return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress); }
            set { SetParent(EntityRelations.Addresses_CustomerAddress, value); }
        }

        public virtual Customer Customer
        {
            get { return GetParent<Customer>(EntityRelations.Customer_CustomerAddress); }
            set { SetParent(EntityRelations.Customer_CustomerAddress, value); }
        }

        public virtual TaxGroups TaxGroups
        {
            get { return GetParent<TaxGroups>(EntityRelations.TaxGroups_CustomerAddress); }
            set { SetParent(EntityRelations.TaxGroups_CustomerAddress, value); }
        }

        #endregion
    }

    public partial class CustomerAddress : CustomerAddressDataRow
    {
        /// <summary>
        /// Only this concrete subclass can be instantiated, because the DataRow base is abstract.
        /// It passes the builder straight through, and it is the type that other entities'
        /// relations name.
        /// </summary>
        protected CustomerAddress(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
