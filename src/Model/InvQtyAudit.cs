// Entity model: InvQtyAudit (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvQtyAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builder-only, so audit rows come from the persistence
        /// layer rather than from new.
        /// </summary>
        protected InvQtyAuditDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id has a non-nullable type and its final flag is true. Apart from Id, QtyNew is the only
        /// column that cannot be empty.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Category and Department are stored as text on the audit row itself, not as links. Each
        /// row keeps its own copy of these values.
        /// </summary>
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Category", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CreationPointId and LocationId are strings, unlike the numeric InvGroupId and InvQtyId
        /// columns.
        /// </summary>
        public static readonly EntityColumn CreationPointIdEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "CreationPointId", typeof(string), false);
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Department", typeof(string), false);
        /// <summary>
        /// DocumentNumFull is free text with no format check here.
        /// </summary>
        public static readonly EntityColumn DocumentNumFullEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "DocumentNumFull", typeof(string), false);
        /// <summary>
        /// InvGroupId is a raw id with no InvGroup navigation property in this class. InvQtyId sits
        /// beside the InvStoreQuantity relation, which the getter below finds through
        /// EntityRelations.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "InvQtyId", typeof(long?), false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "ItemNum", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "LocationId", typeof(string), false);
        /// <summary>
        /// ModifiedBy is a nullable long. The Employee parent is reached through its relation, not
        /// by this getter.
        /// </summary>
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "ModifiedBy", typeof(long?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "ProgramName", typeof(string), false);
        /// <summary>
        /// QtyDelta, QtyNew and QtyOld are stored separately, and nothing here works one out from
        /// the others. For example, a change from 10 to 7 gives QtyOld 10, QtyNew 7 and QtyDelta -3
        /// only if the writer sets all three.
        /// </summary>
        public static readonly EntityColumn QtyDeltaEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "QtyDelta", typeof(long?), false);
        /// <summary>
        /// QtyNew has a non-nullable long type, so reading it always gives a number. QtyOld and
        /// QtyDelta may be null.
        /// </summary>
        public static readonly EntityColumn QtyNewEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "QtyNew", typeof(long), false);
        public static readonly EntityColumn QtyOldEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "QtyOld", typeof(long?), false);
        /// <summary>
        /// Reverse is a nullable boolean, so an audit row may have no value here at all.
        /// </summary>
        public static readonly EntityColumn ReverseEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Reverse", typeof(bool?), false);
        /// <summary>
        /// Source and ProgramName are free text, and this class does not limit them to fixed
        /// values.
        /// </summary>
        public static readonly EntityColumn SourceEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Source", typeof(string), false);
        /// <summary>
        /// TimeStamp and ModifyDate are both nullable, and this class sets neither of them itself.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "TimeStamp", typeof(System.DateTime?), false);
        /// <summary>
        /// UniqueKey is an ordinary string column. This class does not make it unique.
        /// </summary>
        public static readonly EntityColumn UniqueKeyEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "UniqueKey", typeof(string), false);
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "Vendor", typeof(string), false);
        /// <summary>
        /// VendorCode is a text column separate from Vendor. Setting one does not update the other.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditDataRow), "VendorCode", typeof(string), false);

        /// <summary>
        /// The key is read and written like any other column.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string Category
        {
            get { return GetColumnValue<string>(CategoryEntityColumn); }
            set { SetColumnValue(CategoryEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual string CreationPointId
        {
            get { return GetColumnValue<string>(CreationPointIdEntityColumn); }
            set { SetColumnValue(CreationPointIdEntityColumn, value); }
        }

        public virtual string Department
        {
            get { return GetColumnValue<string>(DepartmentEntityColumn); }
            set { SetColumnValue(DepartmentEntityColumn, value); }
        }

        public virtual string DocumentNumFull
        {
            get { return GetColumnValue<string>(DocumentNumFullEntityColumn); }
            set { SetColumnValue(DocumentNumFullEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual long? InvQtyId
        {
            get { return GetColumnValue<long?>(InvQtyIdEntityColumn); }
            set { SetColumnValue(InvQtyIdEntityColumn, value); }
        }

        public virtual long? ItemNum
        {
            get { return GetColumnValue<long?>(ItemNumEntityColumn); }
            set { SetColumnValue(ItemNumEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual long? ModifiedBy
        {
            get { return GetColumnValue<long?>(ModifiedByEntityColumn); }
            set { SetColumnValue(ModifiedByEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual string ProgramName
        {
            get { return GetColumnValue<string>(ProgramNameEntityColumn); }
            set { SetColumnValue(ProgramNameEntityColumn, value); }
        }

        /// <summary>
        /// The stored delta is returned as is. It is never worked out again from QtyNew and QtyOld.
        /// </summary>
        public virtual long? QtyDelta
        {
            get { return GetColumnValue<long?>(QtyDeltaEntityColumn); }
            set { SetColumnValue(QtyDeltaEntityColumn, value); }
        }

        /// <summary>
        /// The getter asks for a non-nullable long, in contrast with QtyOld and QtyDelta.
        /// </summary>
        public virtual long QtyNew
        {
            get { return GetColumnValue<long>(QtyNewEntityColumn); }
            set { SetColumnValue(QtyNewEntityColumn, value); }
        }

        /// <summary>
        /// A null QtyOld is returned unchanged. It is not treated as zero.
        /// </summary>
        public virtual long? QtyOld
        {
            get { return GetColumnValue<long?>(QtyOldEntityColumn); }
            set { SetColumnValue(QtyOldEntityColumn, value); }
        }

        public virtual bool? Reverse
        {
            get { return GetColumnValue<bool?>(ReverseEntityColumn); }
            set { SetColumnValue(ReverseEntityColumn, value); }
        }

        /// <summary>
        /// The text is returned as stored, and the getter does not map it to any fixed set of
        /// values.
        /// </summary>
        public virtual string Source
        {
            get { return GetColumnValue<string>(SourceEntityColumn); }
            set { SetColumnValue(SourceEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        /// <summary>
        /// Each row holds its own value here, and no check in this class compares it against other
        /// rows.
        /// </summary>
        public virtual string UniqueKey
        {
            get { return GetColumnValue<string>(UniqueKeyEntityColumn); }
            set { SetColumnValue(UniqueKeyEntityColumn, value); }
        }

        /// <summary>The item's vendor by company name, as Department and Category hold theirs by name.</summary>
        public virtual string Vendor
        {
            get { return GetColumnValue<string>(VendorEntityColumn); }
            set { SetColumnValue(VendorEntityColumn, value); }
        }

        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual Employee Employee
        {
            // The employee is found through the relation Employee_InvQtyAudit. Assigning one goes
            // through SetParent.
            get { return GetParent<Employee>(EntityRelations.Employee_InvQtyAudit); }
            set { SetParent(EntityRelations.Employee_InvQtyAudit, value); }
        }

        public virtual InvStoreQuantity InvStoreQuantity
        {
            // The quantity row is found through its named relation. Setting it does not change
            // QtyOld, QtyNew or QtyDelta.
            get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
            set { SetParent(EntityRelations.InvStoreQuantity_InvQtyAudit, value); }
        }

        #endregion
    }

    public partial class InvQtyAudit : InvQtyAuditDataRow
    {
        /// <summary>
        /// This class only passes the builder through to InvQtyAuditDataRow.
        /// </summary>
        protected InvQtyAudit(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
