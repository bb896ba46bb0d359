// Entity model: POHeader (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class POHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The protected constructor takes its DataRowBuilder from the persistence layer, so
        /// headers are not created with a public new.
        /// </summary>
        protected POHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// Id is the only column created with true as the last argument. Id, PONum and PrintPo are
        /// the only non-nullable types here; every other column accepts null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Id", typeof(long), true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Address2", typeof(string), false);
        /// <summary>
        /// AddressId and the plain Address1, Address2, City, State and Zip columns are stored
        /// separately from the Addresses parent below. Changing the link does not rewrite these
        /// text fields.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "AddressId", typeof(long?), false);
        public static readonly EntityColumn CancelDateEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "CancelDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "CreateDate", typeof(System.DateTime?), false);
        /// <summary>
        /// CreatedBy is typed as a nullable decimal while EmployeeId is a nullable long. Code that
        /// compares them must convert between the two types.
        /// </summary>
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "CreatedBy", typeof(decimal?), false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "EmployeeId", typeof(long?), false);
        /// <summary>
        /// Freight is entered on the header and added into Total by SumLines. Its setter is plain,
        /// so setting it does not recount Total.
        /// </summary>
        public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Freight", typeof(decimal?), false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Inactive", typeof(bool?), false);
        public static readonly EntityColumn IsLockedEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "IsLocked", typeof(bool?), false);
        /// <summary>
        /// ItemCost, QtyDue, QtyTotal and Total are overwritten by SumLines whenever a line's
        /// Quantity, QtyDue or ExtCost changes. A value written to them directly lasts only until
        /// that next recount.
        /// </summary>
        public static readonly EntityColumn ItemCostEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "ItemCost", typeof(decimal?), false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "LocationId", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "ModifyDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn OrderDateTimeEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "OrderDateTime", typeof(System.DateTime?), false);
        /// <summary>
        /// PONum is a non-nullable long. ParentPONum is nullable and PoNumFull is a string, and
        /// nothing in this class ties these three together.
        /// </summary>
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "PONum", typeof(long), false);
        public static readonly EntityColumn PaidEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Paid", typeof(bool?), false);
        public static readonly EntityColumn ParentPOLocationEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "ParentPOLocation", typeof(string), false);
        public static readonly EntityColumn ParentPONumEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "ParentPONum", typeof(long?), false);
        public static readonly EntityColumn PoNumFullEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "PoNumFull", typeof(string), false);
        /// <summary>
        /// PrintPo is a non-nullable bool while Printed, Paid, Inactive and IsLocked are nullable.
        /// Code testing those four must decide what null means.
        /// </summary>
        public static readonly EntityColumn PrintPoEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "PrintPo", typeof(bool), false);
        public static readonly EntityColumn PrintedEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Printed", typeof(bool?), false);
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "QtyDue", typeof(decimal?), false);
        public static readonly EntityColumn QtyTotalEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "QtyTotal", typeof(decimal?), false);
        public static readonly EntityColumn SOFromTextEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "SOFromText", typeof(string), false);
        /// <summary>
        /// SOId is a nullable long, while SONum and SOFromText are strings. Setting them does not
        /// change the SOHeader parent link below, and the reverse holds as well.
        /// </summary>
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "SOId", typeof(long?), false);
        public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "SONum", typeof(string), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "State", typeof(string), false);
        public static readonly EntityColumn StationNameEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "StationName", typeof(string), false);
        public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Status", typeof(string), false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "StoreName", typeof(string), false);
        public static readonly EntityColumn TermsEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Terms", typeof(string), false);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Total", typeof(decimal?), false);
        /// <summary>
        /// The vendor fields are stored on the header itself, separate from the Vendor parent.
        /// Reassigning Vendor leaves them as they were. VendorBillingTerms is a nullable decimal,
        /// while Terms is a string.
        /// </summary>
        public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorAbvName", typeof(string), false);
        public static readonly EntityColumn VendorAddress1EntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorAddress1", typeof(string), false);
        public static readonly EntityColumn VendorAddress2EntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorAddress2", typeof(string), false);
        public static readonly EntityColumn VendorBillingTermsEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorBillingTerms", typeof(decimal?), false);
        public static readonly EntityColumn VendorCityStateZipEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorCityStateZip", typeof(string), false);
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorCode", typeof(string), false);
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorName", typeof(string), false);
        public static readonly EntityColumn VendorPhoneEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "VendorPhone", typeof(string), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(POHeaderDataRow), "Zip", typeof(string), false);

        public virtual long Id
        {
            get { return GetColumnValue<long>(IdEntityColumn); }
            set { SetColumnValue(IdEntityColumn, value); }
        }

        public virtual string Address1
        {
            get { return GetColumnValue<string>(Address1EntityColumn); }
            set { SetColumnValue(Address1EntityColumn, value); }
        }

        public virtual string Address2
        {
            get { return GetColumnValue<string>(Address2EntityColumn); }
            set { SetColumnValue(Address2EntityColumn, value); }
        }

        public virtual long? AddressId
        {
            get { return GetColumnValue<long?>(AddressIdEntityColumn); }
            set { SetColumnValue(AddressIdEntityColumn, value); }
        }

        public virtual System.DateTime? CancelDate
        {
            get { return GetColumnValue<System.DateTime?>(CancelDateEntityColumn); }
            set { SetColumnValue(CancelDateEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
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

        public virtual decimal? CreatedBy
        {
            get { return GetColumnValue<decimal?>(CreatedByEntityColumn); }
            set { SetColumnValue(CreatedByEntityColumn, value); }
        }

        public virtual long? EmployeeId
        {
            get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
            set { SetColumnValue(EmployeeIdEntityColumn, value); }
        }

        /// <summary>
        /// Changing Freight leaves Total stale until SumLines runs again, because this setter does
        /// not call it.
        /// </summary>
        public virtual decimal? Freight
        {
            get { return GetColumnValue<decimal?>(FreightEntityColumn); }
            set { SetColumnValue(FreightEntityColumn, value); }
        }

        public virtual bool? Inactive
        {
            get { return GetColumnValue<bool?>(InactiveEntityColumn); }
            set { SetColumnValue(InactiveEntityColumn, value); }
        }

        public virtual bool? IsLocked
        {
            get { return GetColumnValue<bool?>(IsLockedEntityColumn); }
            set { SetColumnValue(IsLockedEntityColumn, value); }
        }

        /// <summary>
        /// Set by SumLines to the sum of the lines' ExtCost, with null ExtCost counted as zero.
        /// </summary>
        public virtual decimal? ItemCost
        {
            get { return GetColumnValue<decimal?>(ItemCostEntityColumn); }
            set { SetColumnValue(ItemCostEntityColumn, value); }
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

        public virtual System.DateTime? OrderDateTime
        {
            get { return GetColumnValue<System.DateTime?>(OrderDateTimeEntityColumn); }
            set { SetColumnValue(OrderDateTimeEntityColumn, value); }
        }

        public virtual long PONum
        {
            get { return GetColumnValue<long>(PONumEntityColumn); }
            set { SetColumnValue(PONumEntityColumn, value); }
        }

        public virtual bool? Paid
        {
            get { return GetColumnValue<bool?>(PaidEntityColumn); }
            set { SetColumnValue(PaidEntityColumn, value); }
        }

        public virtual string ParentPOLocation
        {
            get { return GetColumnValue<string>(ParentPOLocationEntityColumn); }
            set { SetColumnValue(ParentPOLocationEntityColumn, value); }
        }

        public virtual long? ParentPONum
        {
            get { return GetColumnValue<long?>(ParentPONumEntityColumn); }
            set { SetColumnValue(ParentPONumEntityColumn, value); }
        }

        public virtual string PoNumFull
        {
            get { return GetColumnValue<string>(PoNumFullEntityColumn); }
            set { SetColumnValue(PoNumFullEntityColumn, value); }
        }

        public virtual bool PrintPo
        {
            get { return GetColumnValue<bool>(PrintPoEntityColumn); }
            set { SetColumnValue(PrintPoEntityColumn, value); }
        }

        public virtual bool? Printed
        {
            get { return GetColumnValue<bool?>(PrintedEntityColumn); }
            set { SetColumnValue(PrintedEntityColumn, value); }
        }

        /// <summary>
        /// Set by SumLines to the sum of the lines' QtyDue.
        /// </summary>
        public virtual decimal? QtyDue
        {
            get { return GetColumnValue<decimal?>(QtyDueEntityColumn); }
            set { SetColumnValue(QtyDueEntityColumn, value); }
        }

        /// <summary>
        /// Set by SumLines to the sum of the lines' Quantity.
        /// </summary>
        public virtual decimal? QtyTotal
        {
            get { return GetColumnValue<decimal?>(QtyTotalEntityColumn); }
            set { SetColumnValue(QtyTotalEntityColumn, value); }
        }

        public virtual string SOFromText
        {
            get { return GetColumnValue<string>(SOFromTextEntityColumn); }
            set { SetColumnValue(SOFromTextEntityColumn, value); }
        }

        public virtual long? SOId
        {
            get { return GetColumnValue<long?>(SOIdEntityColumn); }
            set { SetColumnValue(SOIdEntityColumn, value); }
        }

        public virtual string SONum
        {
            get { return GetColumnValue<string>(SONumEntityColumn); }
            set { SetColumnValue(SONumEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        public virtual string StationName
        {
            get { return GetColumnValue<string>(StationNameEntityColumn); }
            set { SetColumnValue(StationNameEntityColumn, value); }
        }

        public virtual string Status
        {
            get { return GetColumnValue<string>(StatusEntityColumn); }
            set { SetColumnValue(StatusEntityColumn, value); }
        }

        public virtual string StoreName
        {
            get { return GetColumnValue<string>(StoreNameEntityColumn); }
            set { SetColumnValue(StoreNameEntityColumn, value); }
        }

        public virtual string Terms
        {
            get { return GetColumnValue<string>(TermsEntityColumn); }
            set { SetColumnValue(TermsEntityColumn, value); }
        }

        /// <summary>
        /// Set by SumLines to ItemCost plus Freight, with null Freight counted as zero.
        /// </summary>
        public virtual decimal? Total
        {
            get { return GetColumnValue<decimal?>(TotalEntityColumn); }
            set { SetColumnValue(TotalEntityColumn, value); }
        }

        public virtual string VendorAbvName
        {
            get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
            set { SetColumnValue(VendorAbvNameEntityColumn, value); }
        }

        public virtual string VendorAddress1
        {
            get { return GetColumnValue<string>(VendorAddress1EntityColumn); }
            set { SetColumnValue(VendorAddress1EntityColumn, value); }
        }

        public virtual string VendorAddress2
        {
            get { return GetColumnValue<string>(VendorAddress2EntityColumn); }
            set { SetColumnValue(VendorAddress2EntityColumn, value); }
        }

        public virtual decimal? VendorBillingTerms
        {
            get { return GetColumnValue<decimal?>(VendorBillingTermsEntityColumn); }
            set { SetColumnValue(VendorBillingTermsEntityColumn, value); }
        }

        public virtual string VendorCityStateZip
        {
            get { return GetColumnValue<string>(VendorCityStateZipEntityColumn); }
            set { SetColumnValue(VendorCityStateZipEntityColumn, value); }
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

        public virtual string VendorPhone
        {
            get { return GetColumnValue<string>(VendorPhoneEntityColumn); }
            set { SetColumnValue(VendorPhoneEntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent links are resolved through the named relations. Each setter changes only that
        /// link, not the copied text columns above.
        /// </summary>
        public virtual Addresses Addresses
        {
            get { return GetParent<Addresses>(EntityRelations.Addresses_POHeader); }
            set { SetParent(EntityRelations.Addresses_POHeader, value); }
        }

        public virtual CompanyLocation CompanyLocation
        {
            get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_POHeader); }
            set { SetParent(EntityRelations.CompanyLocation_POHeader, value); }
        }

        public virtual Employee Employee
        {
            get { return GetParent<Employee>(EntityRelations.Employee_POHeader); }
            set { SetParent(EntityRelations.Employee_POHeader, value); }
        }

        /// <summary>
        /// The line list has no setter. A line joins or leaves this order by setting its own
        /// POHeader, and that setter does not trigger SumLines.
        /// </summary>
        public virtual ReadOnlyEntityList<PODetail> PODetails
        {
            get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail); }
        }

        /// <summary>
        /// Child headers of the same type, through the POHeader_POHeader relation. SumLines does
        /// not include their lines.
        /// </summary>
        public virtual ReadOnlyEntityList<POHeader> POHeaders
        {
            get { return GetChildren<POHeader>(EntityRelations.POHeader_POHeader); }
        }

        /// <summary>
        /// Receiving headers tied to this order. They are read-only here and are changed from the
        /// child side.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceivingHeader> ReceivingHeaders
        {
            get { return GetChildren<ReceivingHeader>(EntityRelations.POHeader_ReceivingHeader); }
        }

        public virtual SOHeader SOHeader
        {
            get { return GetParent<SOHeader>(EntityRelations.SOHeader_POHeader); }
            set { SetParent(EntityRelations.SOHeader_POHeader, value); }
        }

        /// <summary>
        /// Transfer headers tied to this order. Like the other child lists, they are read-only here
        /// and take no part in the totals.
        /// </summary>
        public virtual ReadOnlyEntityList<TransferHeader> TransferHeaders
        {
            get { return GetChildren<TransferHeader>(EntityRelations.POHeader_TransferHeader); }
        }

        public virtual Vendor Vendor
        {
            get { return GetParent<Vendor>(EntityRelations.Vendor_POHeader); }
            set { SetParent(EntityRelations.Vendor_POHeader, value); }
        }

        #endregion
    }

    public partial class POHeader : POHeaderDataRow
    {
        /// <summary>
        /// Built only by the persistence layer through the DataRowBuilder.
        /// </summary>
        protected POHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Totals of the lines

        /// <summary>
        /// The order's quantities and costs are those of its lines: the ordered and due quantities,
        /// the item cost and the total with freight (as the order form computes them). Each change
        /// of a line's quantity, due quantity or extended cost sets them again.
        /// </summary>
        public void SumLines()
        {
            // The accumulators start at zero, so an order with no lines ends with zero quantities,
            // zero ItemCost and a Total equal to the freight alone.
            decimal aQtyTotal = 0;
            decimal aQtyDue = 0;
            decimal aItemCost = 0;
            // Every line in the current child list counts equally. The loop does not filter by any
            // line status, and it reads only the three values that trigger this method.
            foreach (PODetail aLine in PODetails)
            {
                // A null Quantity, QtyDue or ExtCost adds nothing. Example: lines (Quantity 2,
                // QtyDue 2, ExtCost 10.00) and (Quantity 3, QtyDue null, ExtCost 7.50) give
                // QtyTotal 5, QtyDue 2 and ItemCost 17.50.
                aQtyTotal += aLine.Quantity ?? 0;
                aQtyDue += aLine.QtyDue ?? 0;
                aItemCost += aLine.ExtCost ?? 0;
            }
            // The four totals are overwritten on every run, never added to. These header setters
            // are plain, so writing them does not call back into any line and cannot loop.
            QtyTotal = aQtyTotal;
            QtyDue = aQtyDue;
            ItemCost = aItemCost;
            // Null Freight counts as zero. Continuing the example with Freight 4.00 gives Total
            // 21.50; with Freight null, Total equals ItemCost, 17.50.
            Total = aItemCost + (Freight ?? 0);
        }

        #endregion
    }
}
