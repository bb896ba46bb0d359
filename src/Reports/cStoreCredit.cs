/*
 * Holds one store credit line for a report, created either empty with today's date or filled from
 * a receipt tender and its receipt header.
 */
using System;

namespace WindowsApplication2.Reports
{
    public class cStoreCredit
    {
        private string storename;
        private string customername;
        private string receiptnumfull;
        private string wkstname;
        private long receiptnum;
        private DateTime receiptdatetime;
        private decimal amount;

        public cStoreCredit()
        {
            storename = "";
            customername = "";
            receiptnumfull = "";
            wkstname = "";
            receiptnum = 0;
            // DateTime.Today carries a midnight time, so an empty entry is dated at the start of
            // the current day.
            receiptdatetime = DateTime.Today;
            amount = 0;
        }

        public cStoreCredit(Model.ReceiptTender pTender)
        {
            storename = pTender.ReceiptHeader.StoreName;
            // The customer is looked up only when the header has a customer code; otherwise the
            // name is left empty.
            if (pTender.ReceiptHeader.CustomerCode != null)
                customername = pTender.ReceiptHeader.Customer.Last_FirstName;
            else
                customername = "";
            // Joins the trimmed workstation name and the receipt number, so " W1 " and 1234 give
            // "W1-1234"; the WkstName field below keeps the untrimmed form.
            receiptnumfull = pTender.ReceiptHeader.WkstName.Trim() + "-" + Helper_Classes.cConvert.ToInt64(pTender.ReceiptNum).ToString();
            wkstname = pTender.ReceiptHeader.WkstName;
            receiptnum = Helper_Classes.cConvert.ToInt64(pTender.ReceiptNum);
            receiptdatetime = Helper_Classes.cConvert.ToDateTime(pTender.ReceiptHeader.ReceiptDateTime);
            // The tender amount is negated, so a tender of 25.00 is stored as -25.00.
            amount = 0 - Helper_Classes.cConvert.ToDecimal(pTender.Amount);
        }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public string CustomerName
        {
            get { return customername; }
            set { customername = value; }
        }

        public string ReceiptNumFull
        {
            get { return receiptnumfull; }
            set { receiptnumfull = value; }
        }

        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }

        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        public DateTime ReceiptDateTime
        {
            get { return receiptdatetime; }
            set { receiptdatetime = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

    }
}
