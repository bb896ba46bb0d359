// Entity model: InvChangeHistory (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvChangeHistoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes only a DataRowBuilder, so rows are built by the
        /// persistence layer; InvChangeHistory passes its builder straight to this constructor.
        /// </summary>
        protected InvChangeHistoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column with a non-nullable type and the only one whose final flag is
        /// true. Every other column can be empty.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// FieldName, OldValue and NewValue are all plain strings whatever the changed field held.
        /// A row records a value only as text, and any parsing or comparison of the old and new
        /// values is left to the code that reads the row.
        /// </summary>
        public static readonly EntityColumn FieldNameEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "FieldName", typeof(string), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn NewValueEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "NewValue", typeof(string), false);
        public static readonly EntityColumn OldValueEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "OldValue", typeof(string), false);
        /// <summary>
        /// SkuDescription is a text column on this row itself. Reading it does not go through the
        /// Inventory parent.
        /// </summary>
        public static readonly EntityColumn SkuDescriptionEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "SkuDescription", typeof(string), false);
        /// <summary>
        /// TimeStamp is nullable and nothing in this class sets it. Whoever creates a history row
        /// decides whether it gets a time.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvChangeHistoryDataRow), "TimeStamp", typeof(System.DateTime?), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// EmployeeId holds only the number. Setting it does not load the Employee parent exposed
        /// below, and the getter does not check that such an employee exists.
        /// </summary>
        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        public virtual string FieldName
        {
            get { return GetColumnValue<string>(FieldNameEntityColumn); }
            set { SetColumnValue(FieldNameEntityColumn, value); }
        }

        /// <summary>
        /// ItemNum is a nullable long and is separate from the Inventory navigation property. The
        /// number and the parent are read through different calls.
        /// </summary>
        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string NewValue
        {
            get { return GetColumnValue<string>(NewValueEntityColumn); }
            set { SetColumnValue(NewValueEntityColumn, value); }
        }

        /// <summary>
        /// OldValue can be null even when NewValue is set, because each column is read and written
        /// on its own with no check between them.
        /// </summary>
        public virtual string OldValue
        {
            get { return GetColumnValue<string>(OldValueEntityColumn); }
            set { SetColumnValue(OldValueEntityColumn, value); }
        }

        public virtual string SkuDescription
        {
            get { return GetColumnValue<string>(SkuDescriptionEntityColumn); }
            set { SetColumnValue(SkuDescriptionEntityColumn, value); }
        }

        /// <summary>
        /// The getter returns whatever the row holds. It never falls back to ModifyDate or to the
        /// current time.
        /// </summary>
        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual Employee Employee
        {
            // The parent employee is found through the named relation in EntityRelations, not by
            // reading EmployeeId in this getter.
            get { return GetParent<Employee>(EntityRelations.Employee_InvChangeHistory); }
            set { SetParent(EntityRelations.Employee_InvChangeHistory, value); }
        }

        public virtual Inventory Inventory
        {
            // Inventory is looked up through its own relation. Assigning it goes through SetParent
            // and does not touch SkuDescription.
            get { return GetParent<Inventory>(EntityRelations.Inventory_InvChangeHistory); }
            set { SetParent(EntityRelations.Inventory_InvChangeHistory, value); }
        }

        #endregion
    }

    public partial class InvChangeHistory : InvChangeHistoryDataRow
    {
        /// <summary>
        /// This class only passes the builder through; it adds no columns of its own.
        /// </summary>
        protected InvChangeHistory(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
