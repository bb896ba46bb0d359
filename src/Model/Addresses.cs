// Entity model: Addresses (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AddressesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The class is protected and abstract, so only the Addresses subclass is instantiated,
        /// through a DataRowBuilder.
        /// </summary>
        protected AddressesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// AddressId is the one non-nullable column and the only one flagged true; the other
        /// descriptors allow null values.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(AddressesDataRow), "AddressId", typeof(long), true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(AddressesDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(AddressesDataRow), "Address2", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AddressesDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(AddressesDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// Zip holds the postal code as text and ZipId holds a nullable number. This class keeps
        /// them as separate columns and does not copy one into the other.
        /// </summary>
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(AddressesDataRow), "Zip", typeof(string), false);
        public static readonly EntityColumn ZipIdEntityColumn = new EntityColumn(typeof(AddressesDataRow), "ZipId", typeof(long?), false);

        public virtual long AddressId
        {
            get { return GetColumnValue<long>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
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

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// ModifyDate is an ordinary nullable column; nothing in this class sets it when other
        /// columns change.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        public virtual long? ZipId
        {
            get { return GetColumnValue<long?>(ZipIdEntityColumn); }
            set { SetColumnValue(ZipIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The ZipCodes parent is resolved through the ZipCodes_Addresses relation, and City and
        /// State below depend on it.
        /// </summary>
        public virtual ZipCodes ZipCodes
        {
            get { return GetParent<ZipCodes>(EntityRelations.ZipCodes_Addresses); }
            set { SetParent(EntityRelations.ZipCodes_Addresses, value); }
        }

        #endregion

        #region Computed

        /// <summary>The city of the address's postal code.</summary>
        public virtual string City
        {
            // Returns null instead of throwing when no ZipCodes parent is found. The getter reads
            // ZipCodes twice, once for the test and once for the value.
            get { return ZipCodes == null ? null : ZipCodes.City; }
        }

        /// <summary>The state of the address's postal code.</summary>
        public virtual string State
        {
            // Read-only like City, so the state changes only by pointing the address at another
            // ZipCodes row.
            get { return ZipCodes == null ? null : ZipCodes.State; }
        }

        #endregion
    }

    public partial class Addresses : AddressesDataRow
    {
        /// <summary>
        /// Adds no members; the constructor only passes the builder to AddressesDataRow.
        /// </summary>
        protected Addresses(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
