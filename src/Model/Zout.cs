// Entity model: Zout (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZoutDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and only forwards the builder to the base Entity. Because
        /// the class is abstract, only the concrete Zout subclass is created, through the
        /// persistence layer's row-building path.
        /// </summary>
        protected ZoutDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column passed true as the final argument, and it is a non-nullable long.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ZoutDataRow), "Id", typeof(long), true);
        /// <summary>
        /// Each card kind (Amex, Discover, Master, Visa, CreditOther) has a long? count column and
        /// a separate decimal? total column. Because both halves are nullable on their own, a row
        /// can hold a count with no total or the reverse.
        /// </summary>
        public static readonly EntityColumn AmexCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "AmexCount", typeof(long?), false);
        public static readonly EntityColumn AmexTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "AmexTotal", typeof(decimal?), false);
        public static readonly EntityColumn ArChargeTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ArChargeTotal", typeof(decimal?), false);
        /// <summary>
        /// AvgPricePerUnit, AvgUnitsSold and CashDiscrepency are the only columns besides Id
        /// declared as plain decimal. Reads therefore return a value directly, with no HasValue
        /// check, and null cannot be assigned through them.
        /// </summary>
        public static readonly EntityColumn AvgPricePerUnitEntityColumn = new EntityColumn(typeof(ZoutDataRow), "AvgPricePerUnit", typeof(decimal), false);
        public static readonly EntityColumn AvgUnitsSoldEntityColumn = new EntityColumn(typeof(ZoutDataRow), "AvgUnitsSold", typeof(decimal), false);
        public static readonly EntityColumn CashDiscrepencyEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CashDiscrepency", typeof(decimal), false);
        public static readonly EntityColumn CashDropEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CashDrop", typeof(decimal?), false);
        public static readonly EntityColumn CashTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CashTotal", typeof(decimal?), false);
        public static readonly EntityColumn CheckTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CheckTotal", typeof(decimal?), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CompanyCode", typeof(long?), false);
        /// <summary>
        /// CreditCardTotal is its own column and nothing in this class computes it. Setting
        /// VisaTotal or MasterTotal leaves it unchanged, and the per-card totals are not checked
        /// against it.
        /// </summary>
        public static readonly EntityColumn CreditCardTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CreditCardTotal", typeof(decimal?), false);
        public static readonly EntityColumn CreditOtherCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CreditOtherCount", typeof(long?), false);
        public static readonly EntityColumn CreditOtherTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "CreditOtherTotal", typeof(decimal?), false);
        public static readonly EntityColumn DiscoverCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "DiscoverCount", typeof(long?), false);
        public static readonly EntityColumn DiscoverTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "DiscoverTotal", typeof(decimal?), false);
        /// <summary>
        /// DrawerCarryOverAmount and DrawerOpenAmount are stored separately from CashTotal and
        /// CashDrop. This class keeps no arithmetic link between any of them.
        /// </summary>
        public static readonly EntityColumn DrawerCarryOverAmountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "DrawerCarryOverAmount", typeof(decimal?), false);
        public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "DrawerOpenAmount", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeNameEntityColumn = new EntityColumn(typeof(ZoutDataRow), "EmployeeName", typeof(string), false);
        /// <summary>
        /// The banknote and coin counts are byte?, so each holds 0 to 255. OneDollarCount is the
        /// exception: it is int?, and OtherDenomCount is decimal?.
        /// </summary>
        public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "FiftyDollarCount", typeof(byte?), false);
        public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "FiveCentCount", typeof(byte?), false);
        public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "FiveDollarCount", typeof(byte?), false);
        public static readonly EntityColumn GiftCardTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "GiftCardTotal", typeof(decimal?), false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ZoutDataRow), "InvGroupId", typeof(long?), false);
        public static readonly EntityColumn InvValueEntityColumn = new EntityColumn(typeof(ZoutDataRow), "InvValue", typeof(decimal?), false);
        public static readonly EntityColumn MasterCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "MasterCount", typeof(long?), false);
        public static readonly EntityColumn MasterTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "MasterTotal", typeof(decimal?), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "OneCentCount", typeof(byte?), false);
        /// <summary>
        /// OneDollarCount is widened to int?, so it alone among the denomination counts can exceed
        /// 255.
        /// </summary>
        public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "OneDollarCount", typeof(int?), false);
        public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "OneHundredDollarCount", typeof(byte?), false);
        public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "OtherDenomCount", typeof(decimal?), false);
        public static readonly EntityColumn PaidInEntityColumn = new EntityColumn(typeof(ZoutDataRow), "PaidIn", typeof(decimal?), false);
        public static readonly EntityColumn PaidOutEntityColumn = new EntityColumn(typeof(ZoutDataRow), "PaidOut", typeof(decimal?), false);
        /// <summary>
        /// The count columns use mixed widths: ReceiptCount and ReturnCount are int?, while
        /// VoidCount and the card counts are long?.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ReceiptCount", typeof(int?), false);
        public static readonly EntityColumn ReceiptsTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ReceiptsTotal", typeof(decimal?), false);
        public static readonly EntityColumn ReturnCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ReturnCount", typeof(int?), false);
        public static readonly EntityColumn ReturnTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "ReturnTotal", typeof(decimal?), false);
        public static readonly EntityColumn StartTimeEntityColumn = new EntityColumn(typeof(ZoutDataRow), "StartTime", typeof(System.DateTime?), false);
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(ZoutDataRow), "StoreCredit", typeof(decimal?), false);
        public static readonly EntityColumn TaxTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TaxTotal", typeof(decimal?), false);
        public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TenCentCount", typeof(byte?), false);
        public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TenDollarCount", typeof(byte?), false);
        public static readonly EntityColumn TillAdjustEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TillAdjust", typeof(decimal?), false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TimeStamp", typeof(System.DateTime?), false);
        public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TwentyDollarCount", typeof(byte?), false);
        public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "TwentyFiveCentCount", typeof(byte?), false);
        public static readonly EntityColumn UnitsSoldEntityColumn = new EntityColumn(typeof(ZoutDataRow), "UnitsSold", typeof(decimal?), false);
        public static readonly EntityColumn VisaCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VisaCount", typeof(long?), false);
        public static readonly EntityColumn VisaTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VisaTotal", typeof(decimal?), false);
        public static readonly EntityColumn VoidCountEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VoidCount", typeof(long?), false);
        public static readonly EntityColumn VoidSubTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VoidSubTotal", typeof(decimal?), false);
        public static readonly EntityColumn VoidTaxEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VoidTax", typeof(decimal?), false);
        public static readonly EntityColumn VoidTotalEntityColumn = new EntityColumn(typeof(ZoutDataRow), "VoidTotal", typeof(decimal?), false);
        /// <summary>
        /// EmployeeId and EmployeeName are independent columns. Setting one through its property
        /// does not touch the other, so both must be written when the employee changes.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ZoutDataRow), "EmployeeId", typeof(long?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ZoutDataRow), "LocationId", typeof(string), false);

        /// <summary>
        /// Every property here is a pass-through. The getter reads the column named by its
        /// descriptor as the declared type, and the setter writes it back under the same
        /// descriptor.
        /// </summary>
        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual long? AmexCount
        {
            get { return GetColumnValue<long?>(AmexCountEntityColumn); }
            set { SetColumnValue(AmexCountEntityColumn, value); }
        }

        public virtual decimal? AmexTotal
        {
            get { return GetColumnValue<decimal?>(AmexTotalEntityColumn); }
            set { SetColumnValue(AmexTotalEntityColumn, value); }
        }

        public virtual decimal? ArChargeTotal
        {
            get { return GetColumnValue<decimal?>(ArChargeTotalEntityColumn); }
            set { SetColumnValue(ArChargeTotalEntityColumn, value); }
        }

        /// <summary>
        /// This getter is typed as non-nullable decimal, matching the descriptor, unlike almost
        /// every neighbouring amount.
        /// </summary>
        public virtual decimal AvgPricePerUnit
        {
            get { return GetColumnValue<decimal>(AvgPricePerUnitEntityColumn); }
            set { SetColumnValue(AvgPricePerUnitEntityColumn, value); }
        }

        public virtual decimal AvgUnitsSold
        {
            get { return GetColumnValue<decimal>(AvgUnitsSoldEntityColumn); }
            set { SetColumnValue(AvgUnitsSoldEntityColumn, value); }
        }

        /// <summary>
        /// CashDiscrepency keeps the column's spelling exactly, because the descriptor ties the
        /// property to the column by that name string.
        /// </summary>
        public virtual decimal CashDiscrepency
        {
            get { return GetColumnValue<decimal>(CashDiscrepencyEntityColumn); }
            set { SetColumnValue(CashDiscrepencyEntityColumn, value); }
        }

        public virtual decimal? CashDrop
        {
            get { return GetColumnValue<decimal?>(CashDropEntityColumn); }
            set { SetColumnValue(CashDropEntityColumn, value); }
        }

        public virtual decimal? CashTotal
        {
            get { return GetColumnValue<decimal?>(CashTotalEntityColumn); }
            set { SetColumnValue(CashTotalEntityColumn, value); }
        }

        public virtual decimal? CheckTotal
        {
            get { return GetColumnValue<decimal?>(CheckTotalEntityColumn); }
            set { SetColumnValue(CheckTotalEntityColumn, value); }
        }

        public virtual long? CompanyCode
        {
            get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
            set { SetColumnValue(CompanyCodeEntityColumn, value); }
        }

        /// <summary>
        /// The total is read and written as given; it is never derived from the per-card columns.
        /// </summary>
        public virtual decimal? CreditCardTotal
        {
            get { return GetColumnValue<decimal?>(CreditCardTotalEntityColumn); }
            set { SetColumnValue(CreditCardTotalEntityColumn, value); }
        }

        public virtual long? CreditOtherCount
        {
            get { return GetColumnValue<long?>(CreditOtherCountEntityColumn); }
            set { SetColumnValue(CreditOtherCountEntityColumn, value); }
        }

        public virtual decimal? CreditOtherTotal
        {
            get { return GetColumnValue<decimal?>(CreditOtherTotalEntityColumn); }
            set { SetColumnValue(CreditOtherTotalEntityColumn, value); }
        }

        public virtual long? DiscoverCount
        {
            get { return GetColumnValue<long?>(DiscoverCountEntityColumn); }
            set { SetColumnValue(DiscoverCountEntityColumn, value); }
        }

        public virtual decimal? DiscoverTotal
        {
            get { return GetColumnValue<decimal?>(DiscoverTotalEntityColumn); }
            set { SetColumnValue(DiscoverTotalEntityColumn, value); }
        }

        public virtual decimal? DrawerCarryOverAmount
        {
            get { return GetColumnValue<decimal?>(DrawerCarryOverAmountEntityColumn); }
            set { SetColumnValue(DrawerCarryOverAmountEntityColumn, value); }
        }

        public virtual decimal? DrawerOpenAmount
        {
            get { return GetColumnValue<decimal?>(DrawerOpenAmountEntityColumn); }
            set { SetColumnValue(DrawerOpenAmountEntityColumn, value); }
        }

        public virtual string EmployeeName
        {
            get { return GetColumnValue<string>(EmployeeNameEntityColumn); }
            set { SetColumnValue(EmployeeNameEntityColumn, value); }
        }

        /// <summary>
        /// FiftyDollarCount tops out at 255 notes, which is 12,750 in value. Assigning an int needs
        /// a cast, and an unchecked (byte)300 wraps to 44.
        /// </summary>
        public virtual byte? FiftyDollarCount
        {
            get { return GetColumnValue<byte?>(FiftyDollarCountEntityColumn); }
            set { SetColumnValue(FiftyDollarCountEntityColumn, value); }
        }

        /// <summary>
        /// FiveCentCount can hold at most 255 coins, worth 12.75 in total.
        /// </summary>
        public virtual byte? FiveCentCount
        {
            get { return GetColumnValue<byte?>(FiveCentCountEntityColumn); }
            set { SetColumnValue(FiveCentCountEntityColumn, value); }
        }

        /// <summary>
        /// FiveDollarCount can hold at most 255 notes, worth 1,275.
        /// </summary>
        public virtual byte? FiveDollarCount
        {
            get { return GetColumnValue<byte?>(FiveDollarCountEntityColumn); }
            set { SetColumnValue(FiveDollarCountEntityColumn, value); }
        }

        public virtual decimal? GiftCardTotal
        {
            get { return GetColumnValue<decimal?>(GiftCardTotalEntityColumn); }
            set { SetColumnValue(GiftCardTotalEntityColumn, value); }
        }

        public virtual long? InvGroupId
        {
            get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
            set { SetColumnValue(InvGroupIdEntityColumn, value); }
        }

        public virtual decimal? InvValue
        {
            get { return GetColumnValue<decimal?>(InvValueEntityColumn); }
            set { SetColumnValue(InvValueEntityColumn, value); }
        }

        public virtual long? MasterCount
        {
            get { return GetColumnValue<long?>(MasterCountEntityColumn); }
            set { SetColumnValue(MasterCountEntityColumn, value); }
        }

        public virtual decimal? MasterTotal
        {
            get { return GetColumnValue<decimal?>(MasterTotalEntityColumn); }
            set { SetColumnValue(MasterTotalEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// OneCentCount can hold at most 255 coins, so no more than 2.55 can be recorded this way.
        /// </summary>
        public virtual byte? OneCentCount
        {
            get { return GetColumnValue<byte?>(OneCentCountEntityColumn); }
            set { SetColumnValue(OneCentCountEntityColumn, value); }
        }

        /// <summary>
        /// OneDollarCount is int?, not byte?, so a drawer with 300 ones is stored as 300 without
        /// wrapping.
        /// </summary>
        public virtual int? OneDollarCount
        {
            get { return GetColumnValue<int?>(OneDollarCountEntityColumn); }
            set { SetColumnValue(OneDollarCountEntityColumn, value); }
        }

        /// <summary>
        /// OneHundredDollarCount can hold at most 255 notes, worth 25,500.
        /// </summary>
        public virtual byte? OneHundredDollarCount
        {
            get { return GetColumnValue<byte?>(OneHundredDollarCountEntityColumn); }
            set { SetColumnValue(OneHundredDollarCountEntityColumn, value); }
        }

        /// <summary>
        /// OtherDenomCount is decimal?, so it accepts fractional values that the whole-number
        /// denomination counts cannot.
        /// </summary>
        public virtual decimal? OtherDenomCount
        {
            get { return GetColumnValue<decimal?>(OtherDenomCountEntityColumn); }
            set { SetColumnValue(OtherDenomCountEntityColumn, value); }
        }

        public virtual decimal? PaidIn
        {
            get { return GetColumnValue<decimal?>(PaidInEntityColumn); }
            set { SetColumnValue(PaidInEntityColumn, value); }
        }

        public virtual decimal? PaidOut
        {
            get { return GetColumnValue<decimal?>(PaidOutEntityColumn); }
            set { SetColumnValue(PaidOutEntityColumn, value); }
        }

        /// <summary>
        /// This ReceiptCount is int?, whereas the weekly and monthly totals rows declare their
        /// ReceiptCount as decimal?.
        /// </summary>
        public virtual int? ReceiptCount
        {
            get { return GetColumnValue<int?>(ReceiptCountEntityColumn); }
            set { SetColumnValue(ReceiptCountEntityColumn, value); }
        }

        public virtual decimal? ReceiptsTotal
        {
            get { return GetColumnValue<decimal?>(ReceiptsTotalEntityColumn); }
            set { SetColumnValue(ReceiptsTotalEntityColumn, value); }
        }

        public virtual int? ReturnCount
        {
            get { return GetColumnValue<int?>(ReturnCountEntityColumn); }
            set { SetColumnValue(ReturnCountEntityColumn, value); }
        }

        /// <summary>
        /// ReturnTotal and ReturnCount are set independently; a count can be written without
        /// updating the total.
        /// </summary>
        public virtual decimal? ReturnTotal
        {
            get { return GetColumnValue<decimal?>(ReturnTotalEntityColumn); }
            set { SetColumnValue(ReturnTotalEntityColumn, value); }
        }

        public virtual System.DateTime? StartTime
        {
            get { return GetColumnValue<System.DateTime?>(StartTimeEntityColumn); }
            set { SetColumnValue(StartTimeEntityColumn, value); }
        }

        public virtual decimal? StoreCredit
        {
            get { return GetColumnValue<decimal?>(StoreCreditEntityColumn); }
            set { SetColumnValue(StoreCreditEntityColumn, value); }
        }

        public virtual decimal? TaxTotal
        {
            get { return GetColumnValue<decimal?>(TaxTotalEntityColumn); }
            set { SetColumnValue(TaxTotalEntityColumn, value); }
        }

        /// <summary>
        /// TenCentCount can hold at most 255 coins, worth 25.50.
        /// </summary>
        public virtual byte? TenCentCount
        {
            get { return GetColumnValue<byte?>(TenCentCountEntityColumn); }
            set { SetColumnValue(TenCentCountEntityColumn, value); }
        }

        /// <summary>
        /// TenDollarCount can hold at most 255 notes, worth 2,550.
        /// </summary>
        public virtual byte? TenDollarCount
        {
            get { return GetColumnValue<byte?>(TenDollarCountEntityColumn); }
            set { SetColumnValue(TenDollarCountEntityColumn, value); }
        }

        public virtual decimal? TillAdjust
        {
            get { return GetColumnValue<decimal?>(TillAdjustEntityColumn); }
            set { SetColumnValue(TillAdjustEntityColumn, value); }
        }

        /// <summary>
        /// TimeStamp, StartTime and ModifyDate are three separate nullable dates. No ordering
        /// between them is enforced here.
        /// </summary>
        public virtual System.DateTime? TimeStamp
        {
            get { return GetColumnValue<System.DateTime?>(TimeStampEntityColumn); }
            set { SetColumnValue(TimeStampEntityColumn, value); }
        }

        /// <summary>
        /// TwentyDollarCount can hold at most 255 notes, worth 5,100.
        /// </summary>
        public virtual byte? TwentyDollarCount
        {
            get { return GetColumnValue<byte?>(TwentyDollarCountEntityColumn); }
            set { SetColumnValue(TwentyDollarCountEntityColumn, value); }
        }

        /// <summary>
        /// TwentyFiveCentCount can hold at most 255 coins, worth 63.75.
        /// </summary>
        public virtual byte? TwentyFiveCentCount
        {
            get { return GetColumnValue<byte?>(TwentyFiveCentCountEntityColumn); }
            set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); }
        }

        public virtual decimal? UnitsSold
        {
            get { return GetColumnValue<decimal?>(UnitsSoldEntityColumn); }
            set { SetColumnValue(UnitsSoldEntityColumn, value); }
        }

        public virtual long? VisaCount
        {
            get { return GetColumnValue<long?>(VisaCountEntityColumn); }
            set { SetColumnValue(VisaCountEntityColumn, value); }
        }

        public virtual decimal? VisaTotal
        {
            get { return GetColumnValue<decimal?>(VisaTotalEntityColumn); }
            set { SetColumnValue(VisaTotalEntityColumn, value); }
        }

        public virtual long? VoidCount
        {
            get { return GetColumnValue<long?>(VoidCountEntityColumn); }
            set { SetColumnValue(VoidCountEntityColumn, value); }
        }

        public virtual decimal? VoidSubTotal
        {
            get { return GetColumnValue<decimal?>(VoidSubTotalEntityColumn); }
            set { SetColumnValue(VoidSubTotalEntityColumn, value); }
        }

        public virtual decimal? VoidTax
        {
            get { return GetColumnValue<decimal?>(VoidTaxEntityColumn); }
            set { SetColumnValue(VoidTaxEntityColumn, value); }
        }

        /// <summary>
        /// VoidTotal sits alongside VoidSubTotal and VoidTax as its own column. Setting either part
        /// does not recompute it, and nothing here requires the parts to add up to it.
        /// </summary>
        public virtual decimal? VoidTotal
        {
            get { return GetColumnValue<decimal?>(VoidTotalEntityColumn); }
            set { SetColumnValue(VoidTotalEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        /// <summary>
        /// LocationId is a string, unlike the numeric CompanyCode and EmployeeId beside it.
        /// </summary>
        public virtual string LocationId
        {
            get { return GetColumnValue<string>(LocationIdEntityColumn); }
            set { SetColumnValue(LocationIdEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// This is the parent company, reached through the CompanyInfo_Zout relation. Assigning it
        /// goes through SetParent on that relation.
        /// </summary>
        public virtual CompanyInfo CompanyInfo
        {
            get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Zout); }
            set { SetParent(EntityRelations.CompanyInfo_Zout, value); }
        }

        /// <summary>
        /// This is the parent location, reached through the CompanyLocation_Zout relation. Reads
        /// and writes both use that same relation.
        /// </summary>
        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); }
            set { SetParent(EntityRelations.CompanyLocation_Zout, value); }
        }

        #endregion
    }

    public partial class Zout : ZoutDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder to the abstract base; Zout adds no members of
        /// its own.
        /// </summary>
        protected Zout(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
