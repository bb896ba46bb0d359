/*
 * Rolls receipt detail lines up into per-coupon totals for a sales report. cSaleCouponTotals loads
 * the details for the configured store and date filter and groups them first by coupon header id,
 * then by location and receipt number. It builds one cSaleCoupon from the first line of each group
 * and folds the rest in with AddDetailTotals. Each consumed line is removed from the working
 * lists, and finished totals collect in mSaleCoupon. Each cSaleCoupon keeps the item count, the
 * charged extended price and the undiscounted price, whose difference is the discount.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Totals for one coupon on one receipt at one location. The descriptive fields (store,
    /// workstation, customer, coupon name, time) come only from the first detail of the group.
    /// </summary>
    public class cSaleCoupon
    {
        private Int64? invgroupid;
        private Int64? receiptnum;
        private Int64? salecouponheaderid;
        private string storename;
        private string wkstname;
        private string customername;
        private string salecouponname;
        private Int64 discountitemcount;
        private decimal discountprice;
        private decimal originalprice;
        private DateTime? timestamp;

        public cSaleCoupon()
        {
            this.invgroupid = null;
            this.receiptnum = null;
            this.storename = "";
            this.wkstname = "";
            this.customername = "";
            this.discountitemcount = 0;
            this.discountprice = 0;
            this.originalprice = 0;
            this.timestamp = null;
        }

        public cSaleCoupon(ReceiptDetail pDetail)
        {
            invgroupid = pDetail.InvGroupId;
            receiptnum = pDetail.ReceiptNum;
            salecouponheaderid = pDetail.SaleCouponHeaderId;
            storename = pDetail.StoreName;
            wkstname = pDetail.WkstName;
            customername = pDetail.ReceiptHeader.Customer.FullName;

            // The detail holds only the coupon header's id; its name is read from that header.
            RdbQuery tCouponQuery = new RdbQuery(typeof(SaleCouponHeader));
            tCouponQuery.AddClause(SaleCouponHeader.IdEntityColumn, EntityQueryOp.EQ, pDetail.SaleCouponHeaderId);
            SaleCouponHeader tCoupon = pDetail.PersistenceManager.GetEntity<SaleCouponHeader>(tCouponQuery);
            if (tCoupon != null)
                salecouponname = tCoupon.DisplayName;

            discountitemcount = cConvert.ToInt64(pDetail.Quantity);
            discountprice = cConvert.ToDecimal(pDetail.ExtPrice);
            // OrigPrice is a unit price while ExtPrice is already extended, so only the original
            // price is multiplied by quantity. For example, OrigPrice 4.50 and Quantity 3 give
            // 13.50, set against an ExtPrice of, say, 12.00.
            originalprice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);

            timestamp = pDetail.TimeSold;
        }

        public Int64? InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }
        public Int64? ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        public Int64? SaleCouponHeaderId
        {
            get { return salecouponheaderid; }
            set { salecouponheaderid = value; }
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
        public string CustomerName
        {
            get { return customername; }
            set { customername = value; }
        }
        public string SaleCouponName
        {
            get { return salecouponname; }
            set { salecouponname = value; }
        }
        public Int64 DiscountItemCount
        {
            get { return discountitemcount; }
            set { discountitemcount = value; }
        }
        public decimal DiscountPrice
        {
            get { return discountprice; }
            set { discountprice = value; }
        }
        public decimal OriginalPrice
        {
            get { return originalprice; }
            set { originalprice = value; }
        }
        public DateTime? TimeStamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
        /// <summary>
        /// Computed on each read rather than stored, so it reflects later AddDetailTotals calls or
        /// setter changes. With the figures above it returns 13.50 - 12.00 = 1.50.
        /// </summary>
        public decimal DiscountAmount
        {
            get
            {
                decimal tDisc = 0;

                try
                {
                    tDisc = originalprice - discountprice;
                }
                catch { }
                return tDisc;
            }
        }

        /// <summary>
        /// Uses the same conversions as the constructor, so a group's totals equal the sum over all
        /// its lines. The id and name fields keep the values from the seed line.
        /// </summary>
        public void AddDetailTotals(ReceiptDetail pDetail)
        {
            discountitemcount += cConvert.ToInt64(pDetail.Quantity);
            discountprice += cConvert.ToDecimal(pDetail.ExtPrice);
            decimal tOrigPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            originalprice += tOrigPrice;
        }
    }

    /// <summary>
    /// Holds the working detail list and the result list for a single persistence manager.
    /// </summary>
    public class cSaleCouponTotals
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private List<cSaleCoupon> mSaleCoupon;

        public cSaleCouponTotals(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mSaleCoupon = new List<cSaleCoupon>();
        }

        #region Report Functions
        /// <summary>
        /// Runs only when the filter form returns true. Grouping repeatedly keys on the first
        /// remaining detail, so the order of mReceiptDetail decides which line seeds each
        /// cSaleCoupon.
        /// </summary>
        private void RunSaleCouponTotals()
        {
            if (xFilterForm6.ShowForm(mPersMgr) == true)
            {
                LoadReceiptDetails();
                // The outer loop advances only because details are removed. Every detail in
                // tDetails is also in mReceiptDetail, so draining tDetails also clears that
                // coupon's lines from the master list.
                while (mReceiptDetail.Count > 0)
                {
                    //Get all ReceiptDetails that match the SaleCouponHeaderId
                    List<ReceiptDetail> tDetails = mReceiptDetail.FindAll(delegate(ReceiptDetail pData) { return pData.SaleCouponHeaderId.Equals(mReceiptDetail[0].SaleCouponHeaderId); });

                    while (tDetails.Count > 0)
                    {
                        // Matches on location and receipt number within one coupon's lines. The
                        // first match is tDetails[0] itself, so tDetails2[0] is the seed line.
                        List<ReceiptDetail> tDetails2 = tDetails.FindAll(delegate(ReceiptDetail pData)
                        {
                            if (pData.LocationId.Equals(tDetails[0].LocationId))
                                return pData.ReceiptNum.Equals(tDetails[0].ReceiptNum);
                            else
                                return false;
                        });

                        if (tDetails2.Count > 0)
                        {
                            //At this point, record matching is on SaleCouponHeaderId, LocationId, ReceiptNum

                            //Create a Sale Coupon Object for this recordset
                            cSaleCoupon tSaleCoupon = new cSaleCoupon(tDetails2[0]);

                            //Remove the RecDetail used to build the Object
                            mReceiptDetail.Remove(tDetails2[0]);
                            // Removing each consumed line from both lists is what makes the inner
                            // and outer loops shrink. Dropping either removal would make the loops
                            // revisit lines that are already totalled.
                            tDetails.Remove(tDetails2[0]);

                            //Add Additional ReceiptDetails into the Totals
                            for (int i = 1; i < tDetails2.Count; i++)
                            {
                                // Starts at 1 because the constructor has already counted the seed
                                // line.
                                tSaleCoupon.AddDetailTotals(tDetails2[i]);
                                mReceiptDetail.Remove(tDetails2[i]);
                                tDetails.Remove(tDetails2[i]);
                            }

                            mSaleCoupon.Add(tSaleCoupon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the list once, then replaces its contents, so each call discards previously
        /// loaded details. The store filter and date range are read from CompanySettings.Default at
        /// the time of the call.
        /// </summary>
        public void LoadReceiptDetails()
        {
            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, CompanySettings.Default.mInvGroupFilter, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));
        }
        #endregion
    }
}
