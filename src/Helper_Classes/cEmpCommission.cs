/*
 * Carries one employee's commission figures for a report row: sales total, commission earned,
 * spiff amount, store, receipt and sale date. Each constructor fills the fields from a different
 * source. The sources are a ReceiptStaff record, a bare Employee, or an Employee with a date, a
 * store name or a ReceiptHeader. The public properties then expose every field for reading and
 * overwriting. Fields that a constructor does not set keep the language defaults, so WkstName can
 * be null and ReceiptNum and SpiffAmt can be zero; ReceiptNumFull tolerates that null.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cEmpCommission
    {
        private long employeeid;
        private decimal totalsales;
        private decimal totalcommission;
        private decimal commissionrate;
        /// <summary>
        /// Only the ReceiptStaff constructor assigns this; every other construction path leaves it
        /// at zero.
        /// </summary>
        private decimal spiffamt;
        private string username;
        private DateTime saledate;
        private string storename;
        /// <summary>
        /// Filled from CompanyLocation.StoreNum, not from a workstation record, and left null by
        /// the constructors that do not set it.
        /// </summary>
        private string wkstname;
        private long receiptnum;

        public cEmpCommission()
        {
            // Starts at -1 here, whereas cEmpSales starts its employee id at 0 and the
            // Employee-based constructors below copy the real id.
            employeeid = -1;
            totalsales = 0;
            totalcommission = 0;
            username = "";
            // The default DateTime value, not the current time.
            saledate = new DateTime();
            storename = "";
            commissionrate = 0;
        }

        public cEmpCommission(Model.ReceiptStaff pStaff)
        {
            employeeid = cConvert.ToInt64(pStaff.EmployeeId);
            // Sales come from the header's adjusted subtotal on this path, while the ReceiptHeader
            // constructor uses Total, so the two paths can report different sales for the same
            // receipt.
            totalsales = cConvert.ToDecimal(pStaff.ReceiptHeader.SubTotalAdj);
            totalcommission = cConvert.ToDecimal(pStaff.CommissionEarned);
            username = pStaff.Employee.UserName;
            saledate = cConvert.ToDateTime(pStaff.ReceiptHeader.ReceiptDateTime);
            // Checking InvGroupId first avoids dereferencing InvGroup when the location has no
            // inventory group; the store name then falls back to an empty string.
            if (pStaff.CompanyLocation.InvGroupId !=null)
            {
                storename = pStaff.CompanyLocation.InvGroup.DisplayName;
            }
            else
            {
                storename = "";
            }
            wkstname = pStaff.CompanyLocation.StoreNum;
            receiptnum = pStaff.ReceiptHeader.ReceiptNum;
            // The rate is not derived from the staff record; it stays zero until a caller sets
            // CommissionRate.
            commissionrate = 0;
            spiffamt = cConvert.ToDecimal(pStaff.EmpSpiffAmt);
        }

        public cEmpCommission(Model.Employee aEmployee)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = new DateTime();
            storename = "";
            commissionrate = 0;
        }

        public cEmpCommission(Model.Employee aEmployee, DateTime aDate)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = aDate;
            storename = "";
            commissionrate = 0;
        }

        public cEmpCommission(Model.Employee aEmployee, DateTime aDate, string aStoreName)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = aDate;
            storename = aStoreName;
            commissionrate = 0;
        }

        public cEmpCommission(Model.Employee aEmployee, DateTime aDate, Model.ReceiptHeader aHeader)
        {
            employeeid = aEmployee.EmployeeId;
            // Only the sale total is known on this path, so commission stays zero and SpiffAmt
            // keeps its default of zero.
            totalsales = aHeader.Total;
            totalcommission = 0;
            username = aEmployee.UserName;
            saledate = aDate;
            if (aHeader.CompanyLocation.InvGroupId != null)
            {
                storename = aHeader.CompanyLocation.InvGroup.DisplayName;
            }
            else
            {
                storename = "";
            }
            wkstname = aHeader.CompanyLocation.StoreNum;
            receiptnum = aHeader.ReceiptNum;
            commissionrate = 0;
        }

        public long EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }

        public decimal TotalSales
        {
            get { return totalsales; }
            set { totalsales = value; }
        }

        public decimal TotalCommissions
        {
            get { return totalcommission; }
            set { totalcommission = value; }
        }

        public decimal SpiffAmt
        {
            get { return spiffamt; }
            set { spiffamt = value; }
        }

        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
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

        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        public string ReceiptNumFull
        {
            get
            {
                string x;
                // The null-coalesce lets instances whose wkstname was never set still format. For
                // example, wkstname "  07 " and receiptnum 1523 give "07 1523", while a null
                // wkstname gives " 1523" with a leading space.
                x = (wkstname ?? "").Trim() + " " + receiptnum.ToString();
                return x;
            }
        }

        public decimal CommissionRate
        {
            get { return commissionrate; }
            set { commissionrate = value; }
        }
    }
}
