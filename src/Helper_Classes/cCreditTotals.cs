/*
 * Holds credit card totals for one store, with amounts and counts for Visa, MasterCard, AMEX,
 * Discover and other cards, plus overall totals. Each instance is tied to an inventory group id
 * and store name, and optionally to a timestamp. All three constructors set every amount and count
 * to zero and differ only in what identity they record. TotalAmount and TotalCount are plain
 * settable values. Nothing here sums the per-card fields into them, so callers must keep them
 * consistent. The type does no database work itself; it only carries values for reporting.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cCreditTotals
    {
        private decimal visaamount;
        public decimal VisaAmount
        {
            get { return visaamount; }
            set { visaamount = value; }
        }
        private decimal mcamount;
        public decimal MasterCardAmount
        {
            get { return mcamount; }
            set { mcamount = value; }
        }
        private decimal amexamount;
        public decimal AmexAmount
        {
            get { return amexamount; }
            set { amexamount = value; }
        }
        private decimal discamount;
        public decimal DiscAmount
        {
            get { return discamount; }
            set { discamount = value; }
        }
        private decimal otheramount;
        public decimal OtherAmount
        {
            get { return otheramount; }
            set { otheramount = value; }
        }
        private decimal totalamount;
        public decimal TotalAmount
        {
            get { return totalamount; }
            set { totalamount = value; }
        }
        /// <summary>
        /// Null when built with the parameterless constructor, so the row is not tied to any group.
        /// </summary>
        private long? invgroupid;
        public long? InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        /// <summary>
        /// These counters are exposed through the count properties further down. They start at zero
        /// and are only changed by callers through those setters.
        /// </summary>
        private int visacount;
        private int amexcount;
        private int disccount;
        private int mccount;
        private int othercount;
        private int totalcount;

        /// <summary>
        /// Starts as an empty string rather than null, so bindings that read StoreName on a default
        /// instance get text.
        /// </summary>
        private string storename;
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        /// <summary>
        /// Null unless the tender constructor was used, which makes ShortDate return an empty
        /// string.
        /// </summary>
        private DateTime? timestamp;
        public DateTime? TimeStamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public cCreditTotals()
        {
            visaamount = 0;
            mcamount = 0;
            amexamount = 0;
            discamount = 0;
            otheramount = 0;
            totalamount = 0;
            visacount = 0;
            amexcount = 0;
            mccount = 0;
            disccount = 0;
            othercount = 0;
            totalcount = 0;
            this.invgroupid = null;
            this.storename = "";
            this.timestamp = null;
        }
        
        /// <summary>
        /// Takes the group id and display name from pGroup, so a null pGroup throws
        /// NullReferenceException. The timestamp stays null.
        /// </summary>
        public cCreditTotals(InvGroup pGroup)
        {
            visaamount = 0;
            mcamount = 0;
            amexamount = 0;
            discamount = 0;
            otheramount = 0;
            totalamount = 0;
            visacount = 0;
            amexcount = 0;
            mccount = 0;
            disccount = 0;
            othercount = 0;
            totalcount = 0;
            this.invgroupid = pGroup.InvGroupId;
            this.storename = pGroup.DisplayName;
            this.timestamp = null;
        }
        /// <summary>
        /// Same as the group constructor, but also copies the tender's DateTime, so the totals can
        /// be shown per date. Both arguments must be non-null.
        /// </summary>
        public cCreditTotals(InvGroup pGroup, ReceiptTender pTender)
        {
            visaamount = 0;
            mcamount = 0;
            amexamount = 0;
            discamount = 0;
            otheramount = 0;
            totalamount = 0;
            visacount = 0;
            amexcount = 0;
            mccount = 0;
            disccount = 0;
            othercount = 0;
            totalcount = 0;

            this.invgroupid = pGroup.InvGroupId;
            this.storename = pGroup.DisplayName;
            this.timestamp = pTender.DateTime;
        }
        #region Generated Properties

        /// <summary>
        /// Reading Value on a null timestamp throws InvalidOperationException. The empty catch
        /// turns that into an empty string. Otherwise the date is formatted with the current
        /// culture's short date pattern and the time is dropped.
        /// </summary>
        public string ShortDate
        {
            get
            {
                string x = "";
                try { x = timestamp.Value.ToShortDateString(); }
                catch { }
                return x;
            }
        }



        public int VisaCount
        {
            get { return visacount; }
            set { visacount = value; }
        }

        public int AMEXCount
        {
            get { return amexcount; }
            set { amexcount = value; }
        }

        public int DiscCount
        {
            get { return disccount; }
            set { disccount = value; }
        }

        public int MCCount
        {
            get { return mccount; }
            set { mccount = value; }
        }

        public int OtherCount
        {
            get { return othercount; }
            set { othercount = value; }
        }

        public int TotalCount
        {
            get { return totalcount; }
            set { totalcount = value; }
        }

        #endregion
    }

}
