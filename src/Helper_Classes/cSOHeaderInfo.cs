/*
 * Flattens a sales order header into string properties for a printed or displayed sales order. The
 * parameterless constructor gives empty text and "0.00" for subtotal, tax and total. The SOHeader
 * constructor starts from the same defaults, then fills fields from the company, inventory group
 * with its address and zip code, the first linked purchase or transfer order, the customer and the
 * order totals. The company, inventory group, address, zip code, order date and customer are
 * skipped when they are null or have no value; the other reads are not guarded.
 */
namespace WindowsApplication2.Helper_Classes
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using IdeaBlade.Persistence;
    using IdeaBlade.UI;
    using IdeaBlade.UI.WinForms;
    using IdeaBlade.Util;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Model;
    

    public class cSOHeaderInfo
    {
        private string companyname;

        private string address1;

        private string citystatezip;

        private string phone;

        private string storename;

        private string sonum;

        private string ponum;

        private string orderdate;

        private string cashier;

        private string customer;

        private string totaldeposits;

        private string fulfilltext;

        private string subtotal;

        private string tax;

        private string total;

        private string amountdue;

        public cSOHeaderInfo()
        {
            companyname = "";
            address1 = "";
            citystatezip = "";
            phone = "";
            storename = "";
            sonum = "";
            ponum = "";
            orderdate = "";
            cashier = "";
            customer = "";
            totaldeposits = "";
            fulfilltext = "";
            subtotal = "0.00";
            tax = "0.00";
            total = "0.00";
        }

        /// <summary>
        /// Reads POHeaders and TransferHeaders through Count, so both collections must be non-null.
        /// </summary>
        public cSOHeaderInfo(Model.SOHeader aHeader)
        {
            companyname = "";
            address1 = "";
            citystatezip = "";
            phone = "";
            storename = "";
            sonum = "";
            ponum = "";
            orderdate = "";
            cashier = "";
            customer = "";
            totaldeposits = "";
            fulfilltext = "";
            subtotal = "0.00";
            tax = "0.00";
            total = "0.00";
            // A header without a company keeps the default company name.
            if (aHeader.CompanyInfo != null)
                companyname = aHeader.CompanyInfo.CompanyName;
            // Address and city/state/zip are filled only when the inventory group, its Addresses
            // and its ZipCodes are all present; otherwise the empty defaults stay.
            if (aHeader.InvGroup != null)
            {
                if (aHeader.InvGroup.Addresses != null)
                {
                    address1 = aHeader.InvGroup.Addresses.Address1;
                    if (aHeader.InvGroup.Addresses.ZipCodes != null)
                    {
                        citystatezip = aHeader.InvGroup.Addresses.ZipCodes.City + ", " + aHeader.InvGroup.Addresses.ZipCodes.State + " " + aHeader.InvGroup.Addresses.ZipCodes.Zip.ToString();
                    }
                }

                storename = aHeader.InvGroup.DisplayName;
                // The sales order number is shown prefixed with the inventory group's display
                // name.
                sonum = aHeader.InvGroup.DisplayName + aHeader.SONum;
            }

            // Only the first linked purchase order is used; its location's store number is joined
            // in front of its PO number.
            if (aHeader.POHeaders.Count > 0)
            {
                ponum = aHeader.POHeaders[0].CompanyLocation.StoreNum + aHeader.POHeaders[0].PONum;
                fulfilltext = "Fill PO Num: " + aHeader.POHeaders[0].CompanyLocation.StoreNum + aHeader.POHeaders[0].PONum;
            }

            // Runs after the PO check, so when both a purchase order and a transfer are linked the
            // transfer text replaces the PO text.
            if (aHeader.TransferHeaders.Count > 0)
            {
                fulfilltext = "Fill TO Num: " + aHeader.TransferHeaders[0].TransferNum;
            }
            // A header with no order date keeps the default order date.
            if (aHeader.OrderDate.HasValue)
                orderdate = aHeader.OrderDate.Value.ToShortDateString();
            if (aHeader.Customer != null)
            {
                customer = aHeader.Customer.FirstName + " " + aHeader.Customer.LastName;
            }

            // Cashier and totals are copied as they are, without null checks.
            cashier = aHeader.CashierUsername;
            totaldeposits = aHeader.TotalDeposits.ToString();
            // Goes through the AmountDue property: a total of 100.00 with deposits of 40.00 gives
            // an amount due of "60.00".
            AmountDue = (cConvert.ToDecimal(aHeader.Total) - cConvert.ToDecimal(aHeader.TotalDeposits)).ToString();
            subtotal = aHeader.SubTotal.ToString();
            tax = aHeader.Tax.ToString();
            total = aHeader.Total.ToString();
        }

        public string CompanyName
        {
            get { return companyname; }
            set { companyname = value; } }

        public string Address1
        {
            get { return address1; }
            set { address1 = value; } }

        public string CityStateZip
        {
            get { return citystatezip; }
            set { citystatezip = value; } }

        public string Phone
        {
            get { return phone; }
            set { phone = value; } }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; } }

        public string SONum
        {
            get { return sonum; }
            set { sonum = value; } }

        public string PONum
        {
            get { return ponum; }
            set { ponum = value; } }

        public string OrderDate
        {
            get { return orderdate; }
            set { orderdate = value; } }

        public string Cashier
        {
            get { return cashier; }
            set { cashier = value; } }

        public string Customer
        {
            get { return customer; }
            set { customer = value; } }

        public string TotalDeposits
        {
            get { return totaldeposits; }
            set { totaldeposits = value; } }

        public string FulfillText
        {
            get { return fulfilltext; }
            set { fulfilltext = value; } }

        public string SubTotal
        {
            get { return subtotal; }
            set { subtotal = value; } }

        public string Tax
        {
            get { return tax; }
            set { tax = value; } }

        public string Total
        {
            get { return total; }
            set { total = value; } }

        /// <summary>
        /// Set only by the SOHeader constructor; the parameterless constructor gives no value here.
        /// </summary>
        public string AmountDue
        {
            get 
            { return amountdue; }
            set
            { amountdue = value; } }

    }
}
