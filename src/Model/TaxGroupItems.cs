// Entity model: TaxGroupItems (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupItemsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Passes the DataRowBuilder to the Entity base unchanged.
        /// </summary>
        protected TaxGroupItemsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Rate is a decimal?, so a value like 8.25 is held exactly rather than as the nearest
        /// binary fraction a double would give.
        /// </summary>
        public static readonly EntityColumn RateEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "Rate", typeof(decimal?), false);
        /// <summary>
        /// TaxDetailId and TaxGroupId below are plain nullable numbers; this class declares no
        /// parent accessors for them.
        /// </summary>
        public static readonly EntityColumn TaxDetailIdEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "TaxDetailId", typeof(long?), false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "TaxGroupId", typeof(long?), false);
        /// <summary>
        /// CompanyCode is stored on each item as well as on TaxGroups, and nothing here keeps the
        /// two in step.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn LabelEntityColumn = new EntityColumn(typeof(TaxGroupItemsDataRow), "Label", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// Null when no rate is stored; treating it as 0 must be an explicit choice, for example
        /// Rate ?? 0m.
        /// </summary>
        public virtual decimal? Rate
        {
            get { return GetColumnValue<decimal?>(RateEntityColumn); }
            set { SetColumnValue(RateEntityColumn, value); }
        }

        public virtual long? TaxDetailId
        {
            get { return GetColumnValue<long?>(TaxDetailIdEntityColumn); }
            set { SetColumnValue(TaxDetailIdEntityColumn, value); }
        }

        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        /// <summary>
        /// Typed long? like the other id-style columns here, so an unset company reads back as
        /// null.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Label is free text, with no length or format check in this class.
        /// </summary>
        public virtual string Label
        {
            get { return GetColumnValue<string>(LabelEntityColumn); }
            set { SetColumnValue(LabelEntityColumn, value); }
        }

        #endregion
    }

    public partial class TaxGroupItems : TaxGroupItemsDataRow
    {
        /// <summary>
        /// Protected; instances are created from a DataRowBuilder supplied by the persistence
        /// layer.
        /// </summary>
        protected TaxGroupItems(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
