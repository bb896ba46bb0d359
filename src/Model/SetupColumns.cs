// Entity model: columns the setup, employee and customer forms use (the program's own code, written from those forms).
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDataRow
    {
        #region Setup columns

        /// <summary>
        /// Each descriptor names CustomerDataRow as its owner, the column name as a string and its
        /// CLR type; a copied line must have all three changed, or the property binds to the wrong
        /// table, column or type.
        /// </summary>
        public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Company", typeof(string), false);
        public static readonly EntityColumn ResellerIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "ResellerId", typeof(string), false);
        /// <summary>
        /// StoreCredit and GlobalDiscPerc are decimal?, so an unset amount reads as null, not 0;
        /// callers doing arithmetic have to test HasValue first.
        /// </summary>
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(CustomerDataRow), "StoreCredit", typeof(decimal?), false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Notes", typeof(string), false);
        public static readonly EntityColumn GlobalDiscPercEntityColumn = new EntityColumn(typeof(CustomerDataRow), "GlobalDiscPerc", typeof(decimal?), false);
        /// <summary>
        /// UsePriceLevel and CustPriceLevel are stored independently; nothing in this class
        /// requires CustPriceLevel to be set when UsePriceLevel is true, or cleared when it is
        /// false.
        /// </summary>
        public static readonly EntityColumn UsePriceLevelEntityColumn = new EntityColumn(typeof(CustomerDataRow), "UsePriceLevel", typeof(bool?), false);
        public static readonly EntityColumn CustPriceLevelEntityColumn = new EntityColumn(typeof(CustomerDataRow), "CustPriceLevel", typeof(int?), false);
        /// <summary>
        /// The four Disable flags are bool?, so each has three states: true, false and null for
        /// never set; a check written as == true treats null like false.
        /// </summary>
        public static readonly EntityColumn DisableCashEntityColumn = new EntityColumn(typeof(CustomerDataRow), "DisableCash", typeof(bool?), false);
        public static readonly EntityColumn DisableCreditCardEntityColumn = new EntityColumn(typeof(CustomerDataRow), "DisableCreditCard", typeof(bool?), false);
        public static readonly EntityColumn DisableCheckEntityColumn = new EntityColumn(typeof(CustomerDataRow), "DisableCheck", typeof(bool?), false);
        public static readonly EntityColumn DisableGiftCardEntityColumn = new EntityColumn(typeof(CustomerDataRow), "DisableGiftCard", typeof(bool?), false);
        /// <summary>
        /// TaxGroupId holds only the key value as a long?; no relation property for it is declared
        /// in this partial, so the tax group is not reachable as an entity from here.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(CustomerDataRow), "TaxGroupId", typeof(long?), false);
        /// <summary>
        /// Udf1 to Udf3 are free-form strings with no length or format check in this class;
        /// whatever the form writes is passed to SetColumnValue as is.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(CustomerDataRow), "Udf1", typeof(string), false);
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(CustomerDataRow), "Udf2", typeof(string), false);
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(CustomerDataRow), "Udf3", typeof(string), false);
        public static readonly EntityColumn OccupationEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Occupation", typeof(string), false);
        public static readonly EntityColumn SpouseEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Spouse", typeof(string), false);
        public static readonly EntityColumn ChildrenEntityColumn = new EntityColumn(typeof(CustomerDataRow), "Children", typeof(string), false);

        /// <summary>
        /// Like every property in this region, Company is virtual and keeps no backing field: reads
        /// and writes go straight to the row's column value, so there is no local copy to fall out
        /// of step.
        /// </summary>
        public virtual string Company
        {
            get { return GetColumnValue<string>(CompanyEntityColumn); }
            set { SetColumnValue(CompanyEntityColumn, value); }
        }

        public virtual string ResellerId
        {
            get { return GetColumnValue<string>(ResellerIdEntityColumn); }
            set { SetColumnValue(ResellerIdEntityColumn, value); }
        }

        /// <summary>
        /// The generic argument to GetColumnValue repeats the type given in
        /// StoreCreditEntityColumn, and the two are kept equal for every property in this file.
        /// </summary>
        public virtual decimal? StoreCredit
        {
            get { return GetColumnValue<decimal?>(StoreCreditEntityColumn); }
            set { SetColumnValue(StoreCreditEntityColumn, value); }
        }

        public virtual string Notes
        {
            get { return GetColumnValue<string>(NotesEntityColumn); }
            set { SetColumnValue(NotesEntityColumn, value); }
        }

        public virtual decimal? GlobalDiscPerc
        {
            get { return GetColumnValue<decimal?>(GlobalDiscPercEntityColumn); }
            set { SetColumnValue(GlobalDiscPercEntityColumn, value); }
        }

        public virtual bool? UsePriceLevel
        {
            get { return GetColumnValue<bool?>(UsePriceLevelEntityColumn); }
            set { SetColumnValue(UsePriceLevelEntityColumn, value); }
        }

        /// <summary>
        /// CustPriceLevel accepts any int or null; no range check is made here, so negative or zero
        /// values are stored as given.
        /// </summary>
        public virtual int? CustPriceLevel
        {
            get { return GetColumnValue<int?>(CustPriceLevelEntityColumn); }
            set { SetColumnValue(CustPriceLevelEntityColumn, value); }
        }

        public virtual bool? DisableCash
        {
            get { return GetColumnValue<bool?>(DisableCashEntityColumn); }
            set { SetColumnValue(DisableCashEntityColumn, value); }
        }

        public virtual bool? DisableCreditCard
        {
            get { return GetColumnValue<bool?>(DisableCreditCardEntityColumn); }
            set { SetColumnValue(DisableCreditCardEntityColumn, value); }
        }

        public virtual bool? DisableCheck
        {
            get { return GetColumnValue<bool?>(DisableCheckEntityColumn); }
            set { SetColumnValue(DisableCheckEntityColumn, value); }
        }

        public virtual bool? DisableGiftCard
        {
            get { return GetColumnValue<bool?>(DisableGiftCardEntityColumn); }
            set { SetColumnValue(DisableGiftCardEntityColumn, value); }
        }

        public virtual long? TaxGroupId
        {
            get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
            set { SetColumnValue(TaxGroupIdEntityColumn, value); }
        }

        public virtual string Udf1
        {
            get { return GetColumnValue<string>(Udf1EntityColumn); }
            set { SetColumnValue(Udf1EntityColumn, value); }
        }

        public virtual string Udf2
        {
            get { return GetColumnValue<string>(Udf2EntityColumn); }
            set { SetColumnValue(Udf2EntityColumn, value); }
        }

        public virtual string Udf3
        {
            get { return GetColumnValue<string>(Udf3EntityColumn); }
            set { SetColumnValue(Udf3EntityColumn, value); }
        }

        public virtual string Occupation
        {
            get { return GetColumnValue<string>(OccupationEntityColumn); }
            set { SetColumnValue(OccupationEntityColumn, value); }
        }

        public virtual string Spouse
        {
            get { return GetColumnValue<string>(SpouseEntityColumn); }
            set { SetColumnValue(SpouseEntityColumn, value); }
        }

        public virtual string Children
        {
            get { return GetColumnValue<string>(ChildrenEntityColumn); }
            set { SetColumnValue(ChildrenEntityColumn, value); }
        }

        /// <summary>
        /// ReferalType goes through cSetupRelations.ReferalType_Customer, declared at the bottom of
        /// this file, instead of the EntityRelations class the other entities use.
        /// </summary>
        public virtual ReferalType ReferalType
        {
            // A missing parent gives an empty entity rather than null: the customer form reads
            // ReferalType.ReferalName also for customers without a referral.
            get { return GetParent<ReferalType>(cSetupRelations.ReferalType_Customer); }
            // Setter and getter must use the same relation object; mixing relations would write
            // one link and read another.
            set { SetParent(cSetupRelations.ReferalType_Customer, value); }
        }

        #endregion
    }

    public abstract partial class ReferalTypeDataRow
    {
        #region Setup columns

        /// <summary>
        /// ReferalName is the one column this partial adds to ReferalTypeDataRow, and its
        /// descriptor names ReferalTypeDataRow as owner, not CustomerDataRow.
        /// </summary>
        public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(ReferalTypeDataRow), "ReferalName", typeof(string), false);

        public virtual string ReferalName
        {
            get { return GetColumnValue<string>(ReferalNameEntityColumn); }
            set { SetColumnValue(ReferalNameEntityColumn, value); }
        }

        #endregion
    }

    public abstract partial class DiscountLevelDataRow
    {
        #region Setup columns

        /// <summary>
        /// These fields are static members of DiscountLevelDataRow, so a same-named field on
        /// another row class is a separate descriptor.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(DiscountLevelDataRow), "Description", typeof(string), false);
        /// <summary>
        /// DiscountPerc is stored as a decimal? without scaling: this class neither checks nor
        /// converts it, so whether 10 or 0.10 means ten percent is left to the caller.
        /// </summary>
        public static readonly EntityColumn DiscountPercEntityColumn = new EntityColumn(typeof(DiscountLevelDataRow), "DiscountPerc", typeof(decimal?), false);

        public virtual string Description
        {
            get { return GetColumnValue<string>(DescriptionEntityColumn); }
            set { SetColumnValue(DescriptionEntityColumn, value); }
        }

        public virtual decimal? DiscountPerc
        {
            get { return GetColumnValue<decimal?>(DiscountPercEntityColumn); }
            set { SetColumnValue(DiscountPercEntityColumn, value); }
        }

        #endregion
    }

    public abstract partial class PayTemplateHeaderDataRow
    {
        #region Setup columns

        /// <summary>
        /// TemplateName is the only column this partial adds to PayTemplateHeaderDataRow; it is not
        /// checked for null, empty or duplicate names here.
        /// </summary>
        public static readonly EntityColumn TemplateNameEntityColumn = new EntityColumn(typeof(PayTemplateHeaderDataRow), "TemplateName", typeof(string), false);

        public virtual string TemplateName
        {
            get { return GetColumnValue<string>(TemplateNameEntityColumn); }
            set { SetColumnValue(TemplateNameEntityColumn, value); }
        }

        #endregion
    }

    public abstract partial class PayTemplateDetailDataRow
    {
        #region Setup columns

        /// <summary>
        /// StartAmount, EndAmount and Percentage are all decimal?; nothing here requires
        /// StartAmount &lt;= EndAmount or keeps two rows' ranges from overlapping, so such rules
        /// must be held by whoever saves the rows.
        /// </summary>
        public static readonly EntityColumn StartAmountEntityColumn = new EntityColumn(typeof(PayTemplateDetailDataRow), "StartAmount", typeof(decimal?), false);
        public static readonly EntityColumn EndAmountEntityColumn = new EntityColumn(typeof(PayTemplateDetailDataRow), "EndAmount", typeof(decimal?), false);
        public static readonly EntityColumn PercentageEntityColumn = new EntityColumn(typeof(PayTemplateDetailDataRow), "Percentage", typeof(decimal?), false);

        public virtual decimal? StartAmount
        {
            get { return GetColumnValue<decimal?>(StartAmountEntityColumn); }
            set { SetColumnValue(StartAmountEntityColumn, value); }
        }

        public virtual decimal? EndAmount
        {
            get { return GetColumnValue<decimal?>(EndAmountEntityColumn); }
            set { SetColumnValue(EndAmountEntityColumn, value); }
        }

        /// <summary>
        /// Percentage is stored exactly as set; with a null value any computation that uses it
        /// yields null under C# lifted operators, e.g. 500m * null is null.
        /// </summary>
        public virtual decimal? Percentage
        {
            get { return GetColumnValue<decimal?>(PercentageEntityColumn); }
            set { SetColumnValue(PercentageEntityColumn, value); }
        }

        #endregion
    }

    /// <summary>Relations the setup forms navigate that the rest of the model does not declare.</summary>
    public static class cSetupRelations
    {
        /// <summary>
        /// The relation pairs ReferalTypeDataRow.IdEntityColumn as the parent column with
        /// CustomerDataRow.ReferalTypeIdEntityColumn as the child column, one column in each array,
        /// under the name ReferalType_Customer; as a static readonly field it is built once, on
        /// first use of cSetupRelations, which also runs the static initializers of the two row
        /// classes it reads.
        /// </summary>
        public static readonly EntityRelation ReferalType_Customer = new EntityRelation(
            new EntityColumn[] { ReferalTypeDataRow.IdEntityColumn },
            new EntityColumn[] { CustomerDataRow.ReferalTypeIdEntityColumn },
            "ReferalType_Customer");
    }
}
