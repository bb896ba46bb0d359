// Entity model: ZipCodes (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZipCodesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the builder, so rows are built by the
        /// persistence layer. Because the class is abstract, only ZipCodes is instantiated.
        /// </summary>
        protected ZipCodesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column flagged true in the last argument and the only non-nullable one.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "State", typeof(string), false);
        /// <summary>
        /// Zip is held as a string, so a value with leading zeros keeps them. A numeric column
        /// would turn 01234 into 1234.
        /// </summary>
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(ZipCodesDataRow), "Zip", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This is a read-only list of child Addresses rows from the ZipCodes_Addresses relation.
        /// It has no setter, so membership cannot be changed through this property.
        /// </summary>
        public virtual ReadOnlyEntityList<Addresses> Addresseses
        {
            get { return GetChildren<Addresses>(EntityRelations.ZipCodes_Addresses); }
        }

        #endregion
    }

    public partial class ZipCodes : ZipCodesDataRow
    {
        /// <summary>
        /// The constructor only passes the builder on; the subclass adds no members.
        /// </summary>
        protected ZipCodes(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
