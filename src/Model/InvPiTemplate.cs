// Entity model: InvPiTemplate (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvPiTemplateDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-only, so template rows come from the
        /// persistence layer.
        /// </summary>
        protected InvPiTemplateDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column with a non-nullable type and the only one whose final flag is
        /// true. The template has no relations, so each template row stands alone.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "Id", typeof(long), true);
        /// <summary>
        /// The ColNum values are nullable longs with no range check and no check that they differ
        /// from each other. Two of them can hold the same number, and a null leaves that one empty.
        /// </summary>
        public static readonly EntityColumn ColNumBarcodeEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "ColNumBarcode", typeof(long?), false);
        public static readonly EntityColumn ColNumDateEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "ColNumDate", typeof(long?), false);
        /// <summary>
        /// ColNumDateTime is stored next to ColNumDate and ColNumTime. Nothing here makes the
        /// combined value and the separate values exclude each other.
        /// </summary>
        public static readonly EntityColumn ColNumDateTimeEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "ColNumDateTime", typeof(long?), false);
        public static readonly EntityColumn ColNumQtyEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "ColNumQty", typeof(long?), false);
        public static readonly EntityColumn ColNumTimeEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "ColNumTime", typeof(long?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// Inactive is a nullable boolean, so a template may be marked true, false or neither.
        /// Readers must decide what null means.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "Inactive", typeof(bool?), false);
        /// <summary>
        /// Name is free text, and this class does not enforce a unique name for each company.
        /// </summary>
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvPiTemplateDataRow), "Name", typeof(string), false);

        /// <summary>
        /// The key is read and written through the same column calls as every other column.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        /// <summary>
        /// The getter returns the stored number unchanged. It is not shifted to start from zero or
        /// from one.
        /// </summary>
        public virtual long? ColNumBarcode
        {
            get { return GetColumnValue<long?>(ColNumBarcodeEntityColumn); }
            set { SetColumnValue(ColNumBarcodeEntityColumn, value); }
        }

        public virtual long? ColNumDate
        {
            get { return GetColumnValue<long?>(ColNumDateEntityColumn); }
            set { SetColumnValue(ColNumDateEntityColumn, value); }
        }

        public virtual long? ColNumDateTime
        {
            get { return GetColumnValue<long?>(ColNumDateTimeEntityColumn); }
            set { SetColumnValue(ColNumDateTimeEntityColumn, value); }
        }

        public virtual long? ColNumQty
        {
            get { return GetColumnValue<long?>(ColNumQtyEntityColumn); }
            set { SetColumnValue(ColNumQtyEntityColumn, value); }
        }

        public virtual long? ColNumTime
        {
            get { return GetColumnValue<long?>(ColNumTimeEntityColumn); }
            set { SetColumnValue(ColNumTimeEntityColumn, value); }
        }

        /// <summary>
        /// CompanyCode is only a number here; the template has no navigation property to the
        /// company.
        /// </summary>
        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// The getter returns null when no value is stored, not false.
        /// </summary>
        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        /// <summary>
        /// The string is returned exactly as stored. It is not trimmed or changed to a default
        /// value.
        /// </summary>
        public virtual string Name
        {
            get { return GetColumnValue<string>(NameEntityColumn); }
            set { SetColumnValue(NameEntityColumn, value); }
        }

        #endregion
    }

    public partial class InvPiTemplate : InvPiTemplateDataRow
    {
        /// <summary>
        /// This class only passes the builder through to InvPiTemplateDataRow.
        /// </summary>
        protected InvPiTemplate(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
