// Entity model: Departments (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DepartmentsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected, so department rows are created only from a DataRowBuilder
        /// via the persistence base class.
        /// </summary>
        protected DepartmentsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Unlike the other entities, the column flagged true here is DepartmentCode, not an Id
        /// column. Code that looks a department up by key must use this column.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "DepartmentCode", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "DepartmentName", typeof(string), false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "Description", typeof(string), false);
        /// <summary>
        /// Both flags are bool?, so each can be true, false or unset, and a null Inactive is not
        /// the same value as false.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn MarkupCostMaintainEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "MarkupCostMaintain", typeof(bool?), false);
        /// <summary>
        /// The markup percentage is a nullable decimal; a department may carry no percentage at
        /// all, separately from the MarkupCostMaintain flag.
        /// </summary>
        public static readonly EntityColumn MarkupCostPercEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "MarkupCostPerc", typeof(decimal?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DepartmentsDataRow), "ModifyDate", typeof(System.DateTime?), false);

        public virtual long DepartmentCode
        {
            get { return GetColumnValue<long>(DepartmentCodeEntityColumn); }
            set { SetColumnValue(DepartmentCodeEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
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

        public virtual bool? MarkupCostMaintain
        {
            get { return GetColumnValue<bool?>(MarkupCostMaintainEntityColumn); }
            set { SetColumnValue(MarkupCostMaintainEntityColumn, value); }
        }

        public virtual decimal? MarkupCostPerc
        {
            get { return GetColumnValue<decimal?>(MarkupCostPercEntityColumn); }
            set { SetColumnValue(MarkupCostPercEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// The child list is read-only and has no setter. Categories are attached from the child
        /// side through the Departments_Categories relation, and this getter returns whatever
        /// children that relation resolves.
        /// </summary>
        public virtual ReadOnlyEntityList<Categories> Categorieses
        {
            get { return GetChildren<Categories>(EntityRelations.Departments_Categories); }
        }

        #endregion

        #region Names

        /// <summary>
        /// This returns the same static descriptor as DescriptionEntityColumn, so both names always
        /// refer to one column object.
        /// </summary>
        public static EntityColumn DescriptionProperty
        {
            get { return DescriptionEntityColumn; }
        }

        #endregion
    }

    public partial class Departments : DepartmentsDataRow
    {
        /// <summary>
        /// This is the instantiable subclass of the abstract row; it passes the builder straight
        /// through.
        /// </summary>
        protected Departments(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
