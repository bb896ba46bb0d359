// Entity model: Categories (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CategoriesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// As in the other entity types, the protected constructor only passes the DataRowBuilder
        /// to Entity. The concrete Categories class below is the type that relation lookups return,
        /// for example CompanyInfo.Categorieses.
        /// </summary>
        protected CategoriesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// CategoryCode is a string, and its descriptor is the only one in this class created with
        /// the final flag true. The other columns, including the nullable CompanyCode and
        /// DepartmentCode, pass false.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "CategoryCode", typeof(string), true);
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "CategoryName", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "DepartmentCode", typeof(long?), false);
        /// <summary>
        /// DepartmentName is stored as a column of this row. Nothing in this class copies it from
        /// the Departments parent, so changing the parent through the Departments property leaves
        /// this value as it was.
        /// </summary>
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "DepartmentName", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "Description", typeof(string), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CategoriesDataRow), "ModifyDate", typeof(System.DateTime?), false);

        public virtual string CategoryCode
        {
            get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
            set { SetColumnValue(CategoryCodeEntityColumn, value); }
        }

        public virtual string CategoryName
        {
            get { return GetColumnValue<string>(CategoryNameEntityColumn); }
            set { SetColumnValue(CategoryNameEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual long? DepartmentCode
        {
            get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
            set { SetColumnValue(DepartmentCodeEntityColumn, value); }
        }

        public virtual string DepartmentName
        {
            get { return GetColumnValue<string>(DepartmentNameEntityColumn); }
            set { SetColumnValue(DepartmentNameEntityColumn, value); }
        }

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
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

        #endregion

        #region Relations

        /// <summary>
        /// Reading returns the parent found through the Departments_Categories relation. Writing
        /// re-links this row to the given parent through that same relation, so the relation's
        /// definition decides which columns the link sets.
        /// </summary>
        public virtual Departments Departments
        {
            get { return GetParent<Departments>(EntityRelations.Departments_Categories); }
            set { SetParent(EntityRelations.Departments_Categories, value); }
        }

        /// <summary>
        /// Inventories and SubCategories are read-only lists that GetChildren gathers through their
        /// relations on every getter call. Rows join or leave these lists when the child rows
        /// themselves are re-linked, not through edits to the list.
        /// </summary>
        public virtual ReadOnlyEntityList<Inventory> Inventories
        {
            get { return GetChildren<Inventory>(EntityRelations.Categories_Inventory); }
        }

        public virtual ReadOnlyEntityList<SubCategory> SubCategories
        {
            get { return GetChildren<SubCategory>(EntityRelations.Categories_SubCategory); }
        }

        #endregion

        #region Names

        /// <summary>
        /// DescriptionProperty hands back the same static descriptor as DescriptionEntityColumn,
        /// giving callers a second name for that column. It is the only such alias in the class.
        /// </summary>
        public static EntityColumn DescriptionProperty
        {
            get { return DescriptionEntityColumn; }
        }

        #endregion
    }

    public partial class Categories : CategoriesDataRow
    {
        protected Categories(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
