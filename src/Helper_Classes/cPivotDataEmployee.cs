/*
 * Flattens one receipt staff record into a plain row of employee, location, receipt and commission
 * values, all copied once at construction. Both constructors fill the same fields. The second
 * takes the receipt header as a separate argument instead of reaching it through the staff record.
 * Every property is a plain read/write pair over its field.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cPivotDataEmployee
    {
        private string username;
        private string firstname;
        private string lastname;
        private string fullname;
        private string storename;
        private string wkstname;
        private string regionname;

        private long? receiptnum;

        private decimal commissionearned;
        private DateTime saledate;

        /// <summary>
        /// Reaches the employee, header, location and region through pStaff's navigation
        /// properties, so each must be non-null here or construction throws. The user, first and
        /// last names must also be non-null because Trim is called on them directly. FullName is
        /// copied without trimming.
        /// </summary>
        public cPivotDataEmployee(ReceiptStaff pStaff)
        {
            this.username = pStaff.Employee.UserName.Trim();
            this.firstname = pStaff.Employee.FirstName.Trim();
            this.lastname = pStaff.Employee.LastName.Trim();
            this.fullname = pStaff.Employee.FullName;

            this.regionname = pStaff.ReceiptHeader.CompanyLocation.InvGroup.RegionName;
            this.storename = pStaff.ReceiptHeader.StoreName;
            this.wkstname = pStaff.ReceiptHeader.StationName;
            this.receiptnum = pStaff.ReceiptNum;
            // The commission and receipt date pass through cConvert, so the row holds non-nullable
            // decimal and DateTime values while ReceiptNum stays nullable.
            this.commissionearned = cConvert.ToDecimal(pStaff.CommissionEarned);
            this.saledate = cConvert.ToDateTime(pStaff.ReceiptHeader.ReceiptDateTime);
        }

        /// <summary>
        /// Uses the same field mapping as the first constructor with two differences: name values
        /// go through cConvert.ToString before Trim, and every location and date value comes from
        /// pHeader rather than pStaff.ReceiptHeader.
        /// </summary>
        public cPivotDataEmployee(ReceiptStaff pStaff,ReceiptHeader pHeader)
        {
            this.username = cConvert.ToString(pStaff.Employee.UserName).Trim();
            this.firstname = cConvert.ToString(pStaff.Employee.FirstName).Trim();
            this.lastname = cConvert.ToString(pStaff.Employee.LastName).Trim();
            this.fullname = pStaff.Employee.FullName;

            this.regionname = pHeader.CompanyLocation.InvGroup.RegionName;
            this.storename = pHeader.StoreName;
            this.wkstname = pHeader.StationName;
            this.receiptnum = pStaff.ReceiptNum;
            this.commissionearned = cConvert.ToDecimal(pStaff.CommissionEarned);
            this.saledate = cConvert.ToDateTime(pHeader.ReceiptDateTime);
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public string FirstName
        {
            get { return firstname; }
            set { firstname = value; }
        }
        public string LastName
        {
            get { return lastname; }
            set { lastname = value; }
        }
        public string FullName
        {
            get { return fullname; }
            set { fullname = value; }
        }
        public string RegionName
        {
            get { return regionname; }
            set { regionname = value; }
        }
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }
        public long? ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        public decimal CommissionEarned
        {
            get { return commissionearned; }
            set { commissionearned = value; }
        }

        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }
    }
}
