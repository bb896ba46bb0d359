// Entity model: InvAvgCost (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvAvgCostDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes only a DataRowBuilder, so callers never create
        /// these rows with new; the persistence layer builds each row and hands the builder down
        /// through InvAvgCost unchanged.
        /// </summary>
        protected InvAvgCostDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Each static EntityColumn ties a column name to its CLR type and is shared by every row
        /// of the type. Id is the only column given a non-nullable type and the only one whose
        /// final flag is true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CurQty is a nullable decimal, so it can hold a fractional quantity or no value at all;
        /// nothing in this class fills it or checks its range.
        /// </summary>
        public static readonly EntityColumn CurQtyEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "CurQty", typeof(decimal?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "InvQtyId", typeof(long?), false);
        public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(InvAvgCostDataRow), "ReceivingDetailId", typeof(long?), false);

        /// <summary>
        /// Every property reads and writes through the static descriptor for its column. Renaming a
        /// property therefore leaves the stored column unchanged, while editing the name string in
        /// a descriptor changes which column the property reaches.
        /// </summary>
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

        public virtual decimal? CurQty
        {
            get { return GetColumnValue<decimal?>(CurQtyEntityColumn); }
            set { SetColumnValue(CurQtyEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// InvQtyId and ReceivingDetailId are plain nullable longs. Their setters store only the
        /// number and do not load or check the matching parent row.
        /// </summary>
        public virtual long? InvQtyId
        {
            get { return GetColumnValue<long?>(InvQtyIdEntityColumn); }
            set { SetColumnValue(InvQtyIdEntityColumn, value); }
        }

        public virtual long? ReceivingDetailId
        {
            get { return GetColumnValue<long?>(ReceivingDetailIdEntityColumn); }
            set { SetColumnValue(ReceivingDetailIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        public virtual InvStoreQuantity InvStoreQuantity
        {
            // The parent is found through the named relation in EntityRelations, not by reading
            // InvQtyId in this getter. Assigning a parent passes it to SetParent for that
            // relation.
            get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvAvgCost); }
            set { SetParent(EntityRelations.InvStoreQuantity_InvAvgCost, value); }
        }

        public virtual ReceivingDetail ReceivingDetail
        {
            get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvAvgCost); }
            set { SetParent(EntityRelations.ReceivingDetail_InvAvgCost, value); }
        }

        #endregion
    }

    public partial class InvAvgCost : InvAvgCostDataRow
    {
        /// <summary>
        /// This class only passes the builder through; all columns and relations come from
        /// InvAvgCostDataRow.
        /// </summary>
        protected InvAvgCost(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
