/*
 * Flat row for the till adjustment report that pairs one tender with the workstation it was taken
 * at. The constructor reads every value from the two entities when the row is made. Later code
 * reads these values through plain get/set properties, which the report can bind by name.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cTillAdjustData
    {
        private DateTime datetime;
        private string tendertype;
        private string reason;
        private string username;
        private string stationname;
        private string storename;
        private string locationid;
        private decimal amount;
        private long invgroupid;

        /// <summary>
        /// Amount, date and inventory group id go through cConvert rather than direct casts. The
        /// tender's Employee navigation must be non-null, or reading UserName throws.
        /// </summary>
        public cTillAdjustData(Model.ReceiptTender pTender, Model.CompanyLocation pWkst)
        {
            amount = cConvert.ToDecimal(pTender.Amount);
            datetime = cConvert.ToDateTime(pTender.DateTime);
            reason = pTender.Reason;
            // StationName receives the workstation's StoreNum, while StoreName receives its
            // StoreName.
            stationname = pWkst.StoreNum;
            tendertype = pTender.TenderType;
            username = pTender.Employee.UserName;
            storename = pWkst.StoreName;
            locationid = pWkst.LocationId;
            invgroupid = cConvert.ToInt64(pWkst.InvGroupId);
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public DateTime DateTime
        {
            get { return datetime; }
            set { datetime = value; }
        }

        public long InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        public string LocationId
        {
            get { return locationid; }
            set { locationid = value; }
        }

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public string StationName
        {
            get { return stationname; }
            set { stationname = value; }
        }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public string TenderType
        {
            get { return tendertype; }
            set { tendertype = value; }
        }

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
    }
}
