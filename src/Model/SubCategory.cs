// Entity model: SubCategory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SubCategoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The DataRowBuilder goes unchanged to the Entity base; subclasses such as SubCategory
        /// reach this through their own protected constructor.
        /// </summary>
        protected SubCategoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "Id", typeof(long), true);
        /// <summary>
        /// CategoryCode is a string, unlike the numeric CompanyCode beside it, so comparisons
        /// against it are text comparisons.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "CategoryCode", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "Description", typeof(string), false);
        /// <summary>
        /// Nothing in these classes writes ModifyDate when other columns change; it holds only what
        /// a caller assigns.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// The column name is SubCatgName, spelled as it stands; the property below and the
        /// Description override both write through this descriptor.
        /// </summary>
        public static readonly EntityColumn SubCatgNameEntityColumn = new EntityColumn(typeof(SubCategoryDataRow), "SubCatgName", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string CategoryCode
        {
            get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
            set { SetColumnValue(CategoryCodeEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// Virtual, and SubCategory overrides it so that every write through it also fills
        /// SubCatgName.
        /// </summary>
        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// Setting this directly leaves Description as it was, so the two columns can hold
        /// different text.
        /// </summary>
        public virtual string SubCatgName
        {
            get { return GetColumnValue<string>(SubCatgNameEntityColumn); }
            set { SetColumnValue(SubCatgNameEntityColumn, value); }
        }

        #endregion
    }

    public partial class SubCategory : SubCategoryDataRow
    {
        /// <summary>
        /// Protected; the DataRowBuilder is passed up through SubCategoryDataRow to the Entity
        /// base.
        /// </summary>
        protected SubCategory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        // The sub-category editor names a sub-category by its description; the name the item
        // import looks it up by (SubCatgName) is that same text, as SubCategory.Create sets both.
        public override string Description
        {
            get { return base.Description; }
            // Description is written before SubCatgName, so both hold the same value afterwards,
            // null included; for example, setting "Sandals" leaves both columns as "Sandals".
            set { base.Description = value; SubCatgName = value; }
        }
    }
}
