// Entity model: TransferHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Neither this abstract class nor TransferHeader has a public constructor, so outside code
        /// cannot create a row with new; each constructor only passes the DataRowBuilder on to the
        /// base entity.
        /// </summary>
        protected TransferHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each descriptor gives the owning type, the column name and the column's value type. The
        /// properties below read and write only through these static descriptors, so the name and
        /// type here must stay in step with the stored data and with the matching property.
        /// TransferId is the only descriptor whose last argument is true and the only one with a
        /// non-nullable type.
        /// </summary>
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "TransferId", typeof(long), true);
        /// <summary>
        /// Text columns use string, which already admits null, so unlike the number, date and flag
        /// columns they have no nullable wrapper.
        /// </summary>
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "Comment", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "CreatedBy", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdDestEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "InvGroupIdDest", typeof(long?), false);
        public static readonly EntityColumn InvGroupIdSourceEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "InvGroupIdSource", typeof(long?), false);
        /// <summary>
        /// The flags are bool?, so each has three states: null, false and true. A test such as
        /// IsCanceled == true treats null like false, while IsCanceled != false treats null like
        /// true.
        /// </summary>
        public static readonly EntityColumn IsCanceledEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "IsCanceled", typeof(bool?), false);
        public static readonly EntityColumn IsPOHoldEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "IsPOHold", typeof(bool?), false);
        public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "IsReceived", typeof(bool?), false);
        public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "IsShipped", typeof(bool?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn PoHeaderIdEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "PoHeaderId", typeof(long?), false);
        /// <summary>
        /// The ship and receive columns come as separate pairs of timestamp and user name; setting
        /// IsShipped or IsReceived does not fill the matching pair.
        /// </summary>
        public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "ReceiveTimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn ReceiveUserNameEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "ReceiveUserName", typeof(string), false);
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "SOId", typeof(long?), false);
        public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "ShipTimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn ShipUserNameEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "ShipUserName", typeof(string), false);
        public static readonly EntityColumn StoreNameDestinationEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "StoreNameDestination", typeof(string), false);
        public static readonly EntityColumn StoreNameSourceEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "StoreNameSource", typeof(string), false);
        /// <summary>
        /// TotalQuantity is stored as given; nothing here sums it from TransferDetails, so it can
        /// differ from the detail lines unless the caller keeps it in step.
        /// </summary>
        public static readonly EntityColumn TotalQuantityEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "TotalQuantity", typeof(decimal?), false);
        public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "TransferDateTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(TransferHeaderDataRow), "TransferNum", typeof(string), false);

        /// <summary>
        /// This is the one property whose getter type is not nullable, matching typeof(long) in
        /// TransferIdEntityColumn.
        /// </summary>
        public virtual long TransferId
        {
            get { return GetColumnValue<long>(TransferIdEntityColumn); }
            set { SetColumnValue(TransferIdEntityColumn, value); }
        }

        public virtual string Comment
        {
            // Every column property follows this pattern. The getter's type argument repeats the
            // type in the descriptor, and the setter hands the value to SetColumnValue. Changing a
            // column's type means changing the descriptor, the property type and the type argument
            // together.
            get { return GetColumnValue<string>(CommentEntityColumn); }
            set { SetColumnValue(CommentEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        public virtual System.DateTime? CreateDate
        {
            get { return GetColumnValue<System.DateTime?>(CreateDateEntityColumn); }
            set { SetColumnValue(CreateDateEntityColumn, value); }
        }

        public virtual long? CreatedBy
        {
            get { return GetColumnValue<long?>(CreatedByEntityColumn); }
            set { SetColumnValue(CreatedByEntityColumn, value); }
        }

        public virtual long? InvGroupIdDest
        {
            get { return GetColumnValue<long?>(InvGroupIdDestEntityColumn); }
            set { SetColumnValue(InvGroupIdDestEntityColumn, value); }
        }

        public virtual long? InvGroupIdSource
        {
            get { return GetColumnValue<long?>(InvGroupIdSourceEntityColumn); }
            set { SetColumnValue(InvGroupIdSourceEntityColumn, value); }
        }

        public virtual bool? IsCanceled
        {
            get { return GetColumnValue<bool?>(IsCanceledEntityColumn); }
            set { SetColumnValue(IsCanceledEntityColumn, value); }
        }

        public virtual bool? IsPOHold
        {
            get { return GetColumnValue<bool?>(IsPOHoldEntityColumn); }
            set { SetColumnValue(IsPOHoldEntityColumn, value); }
        }

        public virtual bool? IsReceived
        {
            get { return GetColumnValue<bool?>(IsReceivedEntityColumn); }
            set { SetColumnValue(IsReceivedEntityColumn, value); }
        }

        public virtual bool? IsShipped
        {
            get { return GetColumnValue<bool?>(IsShippedEntityColumn); }
            set { SetColumnValue(IsShippedEntityColumn, value); }
        }

        /// <summary>
        /// No setter here updates ModifyDate or any other column; each column changes only when its
        /// own setter is called.
        /// </summary>
        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        public virtual long? PoHeaderId
        {
            get { return GetColumnValue<long?>(PoHeaderIdEntityColumn); }
            set { SetColumnValue(PoHeaderIdEntityColumn, value); }
        }

        public virtual System.DateTime? ReceiveTimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(ReceiveTimeStampEntityColumn); }
            set { SetColumnValue(ReceiveTimeStampEntityColumn, value); }
        }

        public virtual string ReceiveUserName
        {
            get { return GetColumnValue<string>(ReceiveUserNameEntityColumn); }
            set { SetColumnValue(ReceiveUserNameEntityColumn, value); }
        }

        public virtual long? SOId
        {
            get { return GetColumnValue<long?>(SOIdEntityColumn); }
            set { SetColumnValue(SOIdEntityColumn, value); }
        }

        public virtual System.DateTime? ShipTimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(ShipTimeStampEntityColumn); }
            set { SetColumnValue(ShipTimeStampEntityColumn, value); }
        }

        public virtual string ShipUserName
        {
            get { return GetColumnValue<string>(ShipUserNameEntityColumn); }
            set { SetColumnValue(ShipUserNameEntityColumn, value); }
        }

        public virtual string StoreNameDestination
        {
            get { return GetColumnValue<string>(StoreNameDestinationEntityColumn); }
            set { SetColumnValue(StoreNameDestinationEntityColumn, value); }
        }

        public virtual string StoreNameSource
        {
            get { return GetColumnValue<string>(StoreNameSourceEntityColumn); }
            set { SetColumnValue(StoreNameSourceEntityColumn, value); }
        }

        public virtual decimal? TotalQuantity
        {
            get { return GetColumnValue<decimal?>(TotalQuantityEntityColumn); }
            set { SetColumnValue(TotalQuantityEntityColumn, value); }
        }

        public virtual System.DateTime? TransferDateTime
        {
            get { return GetColumnValue<System.DateTime?>(TransferDateTimeEntityColumn); }
            set { SetColumnValue(TransferDateTimeEntityColumn, value); }
        }

        public virtual string TransferNum
        {
            get { return GetColumnValue<string>(TransferNumEntityColumn); }
            set { SetColumnValue(TransferNumEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Relation properties go through EntityRelations rather than the id columns above.
        /// GetParent fetches the related row by the named relation and SetParent assigns it, so
        /// which column links them is defined by the relation, not here.
        /// </summary>
        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_TransferHeader); }
            set { SetParent(EntityRelations.Employee_TransferHeader, value); }
        }

        public virtual InvGroup InvGroup
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader); }
            set { SetParent(EntityRelations.InvGroup_TransferHeader, value); }
        }

        /// <summary>
        /// The row has two InvGroup parents, one per relation. The suffix only tells them apart, so
        /// which group id column each one follows is set by the relation definitions in
        /// EntityRelations.
        /// </summary>
        public virtual InvGroup InvGroup_1
        {
            get { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader_1); }
            set { SetParent(EntityRelations.InvGroup_TransferHeader_1, value); }
        }

        /// <summary>
        /// POHeader and SOHeader are separate parents reached through their own relations, apart
        /// from the PoHeaderId and SOId columns above.
        /// </summary>
        public virtual POHeader POHeader
        {
            get { return GetParent<POHeader>(EntityRelations.POHeader_TransferHeader); }
            set { SetParent(EntityRelations.POHeader_TransferHeader, value); }
        }

        public virtual SOHeader SOHeader
        {
            get { return GetParent<SOHeader>(EntityRelations.SOHeader_TransferHeader); }
            set { SetParent(EntityRelations.SOHeader_TransferHeader, value); }
        }

        /// <summary>
        /// The detail lines come back as a ReadOnlyEntityList and the property has no setter, so
        /// lines cannot be added or removed through it.
        /// </summary>
        public virtual ReadOnlyEntityList<TransferDetail> TransferDetails
        {
            get { return GetChildren<TransferDetail>(EntityRelations.TransferHeader_TransferDetail); }
        }

        #endregion
    }

    public partial class TransferHeader : TransferHeaderDataRow
    {
        /// <summary>
        /// The concrete class adds only the constructor. Both classes are partial, so members
        /// declared in other parts join them, and the virtual properties of the base can be
        /// overridden here.
        /// </summary>
        protected TransferHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
