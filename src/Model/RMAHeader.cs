// Entity model: RMAHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RMAHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes a DataRowBuilder, so RMA headers are created by
        /// the persistence layer. The concrete RMAHeader forwards the builder and adds display
        /// fallbacks.
        /// </summary>
        protected RMAHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column flagged true in the last argument, and the only non-nullable one.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "Comment", typeof(string), false);
        /// <summary>
        /// LocationId is a string column, while the store is also reachable through the
        /// CompanyLocation relation below. Nothing here keeps the two consistent.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// RMANum is the numeric part, and RMANumFull is a separate string column. The concrete
        /// class builds RMANumFull from RMANum and the store number only when the stored string is
        /// null.
        /// </summary>
        public static readonly EntityColumn RMANumEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "RMANum", typeof(long?), false);
        public static readonly EntityColumn RMANumFullEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "RMANumFull", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "StoreName", typeof(string), false);
        /// <summary>
        /// TimeStamp and ModifyDate are independent nullable dates. Neither is set automatically by
        /// this class.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "TimeStamp", typeof(System.DateTime?), false);
        /// <summary>
        /// VendorAbvName, VendorCode, VendorName and VendorRMANum are stored copies beside the
        /// Vendor relation. The concrete class falls back to the related vendor only for the two
        /// name columns.
        /// </summary>
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "VendorAbvName", typeof(string), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "VendorName", typeof(string), false);
        public static readonly EntityColumn VendorRMANumEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "VendorRMANum", typeof(string), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(RMAHeaderDataRow), "InvGroupId", typeof(long?), false);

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

        public virtual string Comment
        {
            get { return GetColumnValue<string>(CommentEntityColumn); }
            set { SetColumnValue(CommentEntityColumn, value); }
        }

        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// A null RMANum still yields a full number in the fallback below, ending in "-R" with
        /// nothing after it.
        /// </summary>
        public virtual long? RMANum
        {
            get { return GetColumnValue<long?>(RMANumEntityColumn); }
            set { SetColumnValue(RMANumEntityColumn, value); }
        }

        public virtual string RMANumFull
        {
            get { return GetColumnValue<string>(RMANumFullEntityColumn); }
            set { SetColumnValue(RMANumFullEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        public virtual string VendorAbvName
        {
            get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
            set { SetColumnValue(VendorAbvNameEntityColumn, value); }
        }

        public virtual string VendorCode
        {
            get { return GetColumnValue<string>(VendorCodeEntityColumn); }
            set { SetColumnValue(VendorCodeEntityColumn, value); }
        }

        public virtual string VendorName
        {
            get { return GetColumnValue<string>(VendorNameEntityColumn); }
            set { SetColumnValue(VendorNameEntityColumn, value); }
        }

        public virtual string VendorRMANum
        {
            get { return GetColumnValue<string>(VendorRMANumEntityColumn); }
            set { SetColumnValue(VendorRMANumEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// CompanyLocation is resolved through the CompanyLocation_RMAHeader relation. The getter
        /// fetches the related location row, and the setter links one.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_RMAHeader); }
            set { SetParent(EntityRelations.CompanyLocation_RMAHeader, value); }
        }

        /// <summary>
        /// Vendor is resolved through the Vendor_RMAHeader relation. The display fallbacks read
        /// VendorName and VendorAbvName from it.
        /// </summary>
        public virtual Vendor Vendor
        {
            get { return GetParent<Vendor>(EntityRelations.Vendor_RMAHeader); }
            set { SetParent(EntityRelations.Vendor_RMAHeader, value); }
        }

        #endregion
    }

    public partial class RMAHeader : RMAHeaderDataRow
    {
        /// <summary>
        /// The constructor is protected and builder-based, and simply forwards to the column layer.
        /// </summary>
        protected RMAHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Shown names

        // Nothing stores these when an RMA is made; the list, the form and the printout show them,
        // so an empty column is taken from the store and the vendor.

        public override string RMANumFull
        {
            // A stored value wins, even an empty string, because ?? replaces only null. Otherwise
            // a null location entity gives null. If not, the trimmed store number, with null
            // treated as empty, is joined with "-R" and RMANum. For example, StoreNum " 12 " and
            // RMANum 345 give "12-R345". The derived text is not written back to the column.
            get { return base.RMANumFull ?? (CompanyLocation.IsNullEntity ? null : (CompanyLocation.StoreNum ?? "").Trim() + "-R" + RMANum); }
            // Setting a non-null value makes it override the derived one from then on. Setting
            // null brings the fallback back.
            set { base.RMANumFull = value; }
        }

        public override string StoreName
        {
            // A null stored StoreName falls back to the related location's StoreName. This check
            // compares the relation with null, while RMANumFull tests IsNullEntity.
            get { return base.StoreName ?? (CompanyLocation == null ? null : CompanyLocation.StoreName); }
            set { base.StoreName = value; }
        }

        public override string VendorName
        {
            // A null stored VendorName falls back to the related vendor's VendorName. A stored
            // empty string is returned as is.
            get { return base.VendorName ?? (Vendor == null ? null : Vendor.VendorName); }
            set { base.VendorName = value; }
        }

        public override string VendorAbvName
        {
            // VendorAbvName follows the same pattern. The stored column is used first, and the
            // related vendor's VendorAbvName only when the column is null.
            get { return base.VendorAbvName ?? (Vendor == null ? null : Vendor.VendorAbvName); }
            set { base.VendorAbvName = value; }
        }

        #endregion
    }
}
