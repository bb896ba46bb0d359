// Entity model: Customer (the program's own code, written from how the program uses it).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Protected constructor: the DataRowBuilder is forwarded unchanged to Entity. The abstract
        /// class holds the column plumbing, and Customer below is the concrete type.
        /// </summary>
        protected CustomerDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Columns

        /// <summary>
        /// CustomerCode is typed long, not long?, and is the only column here built with true as
        /// its last argument. Its property is therefore non-nullable, so callers never receive null
        /// through it.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CustomerCode", typeof(long), true);
        /// <summary>
        /// AccountNumber, CustomerId and ExtId are strings kept alongside the numeric CustomerCode.
        /// This class defines no relation among the four values.
        /// </summary>
        public static readonly EntityColumn AccountNumberEntityColumn = new EntityColumn(typeof(CustomerDataRow), "AccountNumber", typeof(string), false);
        /// <summary>
        /// Address text is stored inline in Address1, Address2, City, State, Zip and CityStateZip,
        /// next to AddressId and the Addresses relation. Nothing here keeps the inline text in step
        /// with the linked address, or CityStateZip in step with City, State and Zip.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CustomerDataRow), "Address1", typeof(string), false);
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(CustomerDataRow), "Address2", typeof(string), false);
        public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "AddressId", typeof(long?), false);
        /// <summary>
        /// AllowOnAccount, OnAccountBalance and OnAccountLimit are independent. If the balance is
        /// 120.00 and the limit is 100.00, both values are stored exactly as given, with no check.
        /// </summary>
        public static readonly EntityColumn AllowOnAccountEntityColumn = new EntityColumn(typeof(CustomerDataRow), "AllowOnAccount", typeof(bool?), false);
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(CustomerDataRow), "City", typeof(string), false);
        public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CityStateZip", typeof(string), false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CompanyCode", typeof(long?), false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CreateDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CustomerId", typeof(string), false);
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Email", typeof(string), false);
        public static readonly EntityColumn ExtIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "ExtId", typeof(string), false);
        public static readonly EntityColumn FaxEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Fax", typeof(string), false);
        /// <summary>
        /// FirstName, LastName, FullName and Last_FirstName are four separately stored columns.
        /// Setting FirstName does not rebuild FullName or Last_FirstName in this class.
        /// </summary>
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(CustomerDataRow), "FirstName", typeof(string), false);
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(CustomerDataRow), "FullName", typeof(string), false);
        /// <summary>
        /// The discount and tax flags are bool?, so each can be true, false or null. A null
        /// IsTaxExempt is not the same as false, and callers must decide how to treat it.
        /// </summary>
        public static readonly EntityColumn IsCatgDiscEntityColumn = new EntityColumn(typeof(CustomerDataRow), "IsCatgDisc", typeof(bool?), false);
        public static readonly EntityColumn IsGlobalDiscEntityColumn = new EntityColumn(typeof(CustomerDataRow), "IsGlobalDisc", typeof(bool?), false);
        public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(CustomerDataRow), "IsTaxExempt", typeof(bool?), false);
        public static readonly EntityColumn LastARPaymentEntityColumn = new EntityColumn(typeof(CustomerDataRow), "LastARPayment", typeof(System.DateTime?), false);
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(CustomerDataRow), "LastName", typeof(string), false);
        public static readonly EntityColumn LastSaleDateEntityColumn = new EntityColumn(typeof(CustomerDataRow), "LastSaleDate", typeof(System.DateTime?), false);
        public static readonly EntityColumn Last_FirstNameEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Last_FirstName", typeof(string), false);
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Mobile", typeof(string), false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerDataRow), "ModifyDate", typeof(System.DateTime?), false);
        /// <summary>
        /// The balance, limit and sales totals use decimal? so that money values stay exact.
        /// </summary>
        public static readonly EntityColumn OnAccountBalanceEntityColumn = new EntityColumn(typeof(CustomerDataRow), "OnAccountBalance", typeof(decimal?), false);
        public static readonly EntityColumn OnAccountLimitEntityColumn = new EntityColumn(typeof(CustomerDataRow), "OnAccountLimit", typeof(decimal?), false);
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Phone", typeof(string), false);
        public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(CustomerDataRow), "ReferalName", typeof(string), false);
        public static readonly EntityColumn ReferalTypeIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "ReferalTypeId", typeof(long?), false);
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(CustomerDataRow), "State", typeof(string), false);
        /// <summary>
        /// TempTotal is declared as a plain decimal, unlike the nullable totals around it. It is
        /// also the only column re-exposed through the nested EntityColumns class.
        /// </summary>
        public static readonly EntityColumn TempTotalEntityColumn = new EntityColumn(typeof(CustomerDataRow), "TempTotal", typeof(decimal), false);
        public static readonly EntityColumn TotalItemsSoldEntityColumn = new EntityColumn(typeof(CustomerDataRow), "TotalItemsSold", typeof(decimal?), false);
        public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(CustomerDataRow), "TotalSales", typeof(decimal?), false);
        /// <summary>
        /// TrackDate1 to TrackDate5 are five nullable dates with no meaning assigned to them in
        /// this class.
        /// </summary>
        public static readonly EntityColumn TrackDate1EntityColumn = new EntityColumn(typeof(CustomerDataRow), "TrackDate1", typeof(System.DateTime?), false);
        public static readonly EntityColumn TrackDate2EntityColumn = new EntityColumn(typeof(CustomerDataRow), "TrackDate2", typeof(System.DateTime?), false);
        public static readonly EntityColumn TrackDate3EntityColumn = new EntityColumn(typeof(CustomerDataRow), "TrackDate3", typeof(System.DateTime?), false);
        public static readonly EntityColumn TrackDate4EntityColumn = new EntityColumn(typeof(CustomerDataRow), "TrackDate4", typeof(System.DateTime?), false);
        public static readonly EntityColumn TrackDate5EntityColumn = new EntityColumn(typeof(CustomerDataRow), "TrackDate5", typeof(System.DateTime?), false);
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Zip", typeof(string), false);

        /// <summary>
        /// The getter and setter route the value through CustomerCodeEntityColumn with the generic
        /// type long. Both must change together if the column type changes.
        /// </summary>
        public virtual long CustomerCode
        {
            get { return GetColumnValue<long>(CustomerCodeEntityColumn); }
            set { SetColumnValue(CustomerCodeEntityColumn, value); }
        }

        public virtual string AccountNumber
        {
            get { return GetColumnValue<string>(AccountNumberEntityColumn); }
            set { SetColumnValue(AccountNumberEntityColumn, value); }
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

        /// <summary>
        /// Returns null when the column holds no value, so an if statement needs == true rather
        /// than the bare value.
        /// </summary>
        public virtual bool? AllowOnAccount
        {
            get { return GetColumnValue<bool?>(AllowOnAccountEntityColumn); }
            set { SetColumnValue(AllowOnAccountEntityColumn, value); }
        }

        public virtual string City
        {
            get { return GetColumnValue<string>(CityEntityColumn); }
            set { SetColumnValue(CityEntityColumn, value); }
        }

        /// <summary>
        /// CityStateZip is read and written as a single string; it is not assembled from the
        /// separate City, State and Zip properties.
        /// </summary>
        public virtual string CityStateZip
        {
            get { return GetColumnValue<string>(CityStateZipEntityColumn); }
            set { SetColumnValue(CityStateZipEntityColumn, value); }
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

        public virtual string CustomerId
        {
            get { return GetColumnValue<string>(CustomerIdEntityColumn); }
            set { SetColumnValue(CustomerIdEntityColumn, value); }
        }

        public virtual string Email
        {
            get { return GetColumnValue<string>(EmailEntityColumn); }
            set { SetColumnValue(EmailEntityColumn, value); }
        }

        public virtual string ExtId
        {
            get { return GetColumnValue<string>(ExtIdEntityColumn); }
            set { SetColumnValue(ExtIdEntityColumn, value); }
        }

        public virtual string Fax
        {
            get { return GetColumnValue<string>(FaxEntityColumn); }
            set { SetColumnValue(FaxEntityColumn, value); }
        }

        public virtual string FirstName
        {
            get { return GetColumnValue<string>(FirstNameEntityColumn); }
            set { SetColumnValue(FirstNameEntityColumn, value); }
        }

        public virtual string FullName
        {
            get { return GetColumnValue<string>(FullNameEntityColumn); }
            set { SetColumnValue(FullNameEntityColumn, value); }
        }

        public virtual bool? IsCatgDisc
        {
            get { return GetColumnValue<bool?>(IsCatgDiscEntityColumn); }
            set { SetColumnValue(IsCatgDiscEntityColumn, value); }
        }

        public virtual bool? IsGlobalDisc
        {
            get { return GetColumnValue<bool?>(IsGlobalDiscEntityColumn); }
            set { SetColumnValue(IsGlobalDiscEntityColumn, value); }
        }

        public virtual bool? IsTaxExempt
        {
            get { return GetColumnValue<bool?>(IsTaxExemptEntityColumn); }
            set { SetColumnValue(IsTaxExemptEntityColumn, value); }
        }

        /// <summary>
        /// LastARPayment and LastSaleDate return null when no date is stored, rather than a default
        /// DateTime.
        /// </summary>
        public virtual System.DateTime? LastARPayment
        {
            get { return GetColumnValue<System.DateTime?>(LastARPaymentEntityColumn); }
            set { SetColumnValue(LastARPaymentEntityColumn, value); }
        }

        public virtual string LastName
        {
            get { return GetColumnValue<string>(LastNameEntityColumn); }
            set { SetColumnValue(LastNameEntityColumn, value); }
        }

        public virtual System.DateTime? LastSaleDate
        {
            get { return GetColumnValue<System.DateTime?>(LastSaleDateEntityColumn); }
            set { SetColumnValue(LastSaleDateEntityColumn, value); }
        }

        public virtual string Last_FirstName
        {
            get { return GetColumnValue<string>(Last_FirstNameEntityColumn); }
            set { SetColumnValue(Last_FirstNameEntityColumn, value); }
        }

        public virtual string Mobile
        {
            get { return GetColumnValue<string>(MobileEntityColumn); }
            set { SetColumnValue(MobileEntityColumn, value); }
        }

        public virtual System.DateTime? ModifyDate
        {
            get { return GetColumnValue<System.DateTime?>(ModifyDateEntityColumn); }
            set { SetColumnValue(ModifyDateEntityColumn, value); }
        }

        /// <summary>
        /// OnAccountBalance is read as decimal?. Adding a sale amount to a null balance gives null,
        /// so code that accumulates into it must handle null first.
        /// </summary>
        public virtual decimal? OnAccountBalance
        {
            get { return GetColumnValue<decimal?>(OnAccountBalanceEntityColumn); }
            set { SetColumnValue(OnAccountBalanceEntityColumn, value); }
        }

        public virtual decimal? OnAccountLimit
        {
            get { return GetColumnValue<decimal?>(OnAccountLimitEntityColumn); }
            set { SetColumnValue(OnAccountLimitEntityColumn, value); }
        }

        public virtual string Phone
        {
            get { return GetColumnValue<string>(PhoneEntityColumn); }
            set { SetColumnValue(PhoneEntityColumn, value); }
        }

        public virtual string ReferalName
        {
            get { return GetColumnValue<string>(ReferalNameEntityColumn); }
            set { SetColumnValue(ReferalNameEntityColumn, value); }
        }

        public virtual long? ReferalTypeId
        {
            get { return GetColumnValue<long?>(ReferalTypeIdEntityColumn); }
            set { SetColumnValue(ReferalTypeIdEntityColumn, value); }
        }

        public virtual string State
        {
            get { return GetColumnValue<string>(StateEntityColumn); }
            set { SetColumnValue(StateEntityColumn, value); }
        }

        /// <summary>
        /// Because the generic type is non-nullable decimal, callers of this property never see
        /// null.
        /// </summary>
        public virtual decimal TempTotal
        {
            get { return GetColumnValue<decimal>(TempTotalEntityColumn); }
            set { SetColumnValue(TempTotalEntityColumn, value); }
        }

        /// <summary>
        /// Because TotalItemsSold is decimal?, it can hold fractional quantities such as 2.5 as
        /// well as null.
        /// </summary>
        public virtual decimal? TotalItemsSold
        {
            get { return GetColumnValue<decimal?>(TotalItemsSoldEntityColumn); }
            set { SetColumnValue(TotalItemsSoldEntityColumn, value); }
        }

        public virtual decimal? TotalSales
        {
            get { return GetColumnValue<decimal?>(TotalSalesEntityColumn); }
            set { SetColumnValue(TotalSalesEntityColumn, value); }
        }

        /// <summary>
        /// Each TrackDate property reads and writes only its own column; the five dates are not
        /// ordered or compared here.
        /// </summary>
        public virtual System.DateTime? TrackDate1
        {
            get { return GetColumnValue<System.DateTime?>(TrackDate1EntityColumn); }
            set { SetColumnValue(TrackDate1EntityColumn, value); }
        }

        public virtual System.DateTime? TrackDate2
        {
            get { return GetColumnValue<System.DateTime?>(TrackDate2EntityColumn); }
            set { SetColumnValue(TrackDate2EntityColumn, value); }
        }

        public virtual System.DateTime? TrackDate3
        {
            get { return GetColumnValue<System.DateTime?>(TrackDate3EntityColumn); }
            set { SetColumnValue(TrackDate3EntityColumn, value); }
        }

        public virtual System.DateTime? TrackDate4
        {
            get { return GetColumnValue<System.DateTime?>(TrackDate4EntityColumn); }
            set { SetColumnValue(TrackDate4EntityColumn, value); }
        }

        public virtual System.DateTime? TrackDate5
        {
            get { return GetColumnValue<System.DateTime?>(TrackDate5EntityColumn); }
            set { SetColumnValue(TrackDate5EntityColumn, value); }
        }

        public virtual string Zip
        {
            get { return GetColumnValue<string>(ZipEntityColumn); }
            set { SetColumnValue(ZipEntityColumn, value); }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent navigation: the getter resolves the Addresses entity through
        /// EntityRelations.Addresses_Customer, and the setter assigns it through the same relation.
        /// Neither accessor writes AddressId or the inline address text.
        /// </summary>
        public virtual Addresses Addresses
        {
            get { return GetParent<Addresses>(EntityRelations.Addresses_Customer); }
            set { SetParent(EntityRelations.Addresses_Customer, value); }
        }

        /// <summary>
        /// The getter gathers ReceiptHeader children through the relation. There is no setter, and
        /// the list type is read-only.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders
        {
            get { return GetChildren<ReceiptHeader>(EntityRelations.Customer_ReceiptHeader); }
        }

        /// <summary>
        /// Works the same way as ReceiptHeaders, for SOHeader children.
        /// </summary>
        public virtual ReadOnlyEntityList<SOHeader> SOHeaders
        {
            get { return GetChildren<SOHeader>(EntityRelations.Customer_SOHeader); }
        }

        #endregion

        #region Names

        /// <summary>
        /// This nested static class re-exposes only TempTotal. Its getter returns the same static
        /// descriptor instance, so reference comparisons with TempTotalEntityColumn hold.
        /// </summary>
        public static class EntityColumns
        {
            public static EntityColumn TempTotal
            {
                get { return TempTotalEntityColumn; }
            }
        }

        #endregion
    }

    public partial class Customer : CustomerDataRow
    {
        /// <summary>
        /// Customer adds only the protected constructor. Being partial, it can receive further
        /// members in other partial declarations while CustomerDataRow keeps the column and
        /// relation plumbing.
        /// </summary>
        protected Customer(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }
    }
}
