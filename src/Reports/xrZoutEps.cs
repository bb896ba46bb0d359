/*
 * Fills a DevExpress end-of-day (Z-out) report from one Zout record, plus a list of card charges
 * that feed the detail bands. SetDataSourceAndBindings must run first. It sets the report's
 * DataSource, copies store, tender, tax, cash-count, card, cash and void figures into labels, and
 * binds the detail bands to the charge list, grouped by card type. SetCheckDetails can then attach
 * a check-tender subreport, or hide its footer when there are no checks. Several figures are
 * adjusted by the drawer opening amount, depending on whether the record falls before or after a
 * fixed cutoff date.
 */
namespace WindowsApplication2.Reports
{
    #region using directives
    using System;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;

    using DevExpress.XtraReports.UI;

    using Model;
    using Helper_Classes;

    using DevExpress.XtraCharts;
    #endregion

    public partial class xrZoutEps : DevExpress.XtraReports.UI.XtraReport
    {
        #region Data Bindings and Visibilities
        public void SetDataSourceAndBindings(Zout aZout, EntityList<ReceiptCharge> pReceiptCharge)
        {
            // DataSource is set before anything else because the bindings at the end of this
            // method read this.DataSource. With an empty charge list, the detail and group bands
            // are hidden, but every header and summary label below is still filled.
            this.DataSource = pReceiptCharge;
            if (pReceiptCharge.Count == 0)
            {
                Detail.Visible = false;
                GroupHeader1.Visible = false;
                GroupFooter1.Visible = false;
                xlPage1.Visible = false;
                xlPage2.Visible = false;
            }

            mCompanyName.Text = aZout.CompanyInfo.CompanyName;
            mAddress1Label.Text = aZout.CompanyLocation.InvGroup.Addresses.Address1;
            // Builds one "City, State Zip" string, which both header blocks reuse.
            string lTemp = aZout.CompanyLocation.InvGroup.Addresses.ZipCodes.City;
            lTemp += ", " + aZout.CompanyLocation.InvGroup.Addresses.ZipCodes.State;
            lTemp += " " + aZout.CompanyLocation.InvGroup.Addresses.ZipCodes.Zip;
            mCityStateZipLabel.Text = lTemp;
            mPhoneLabel.Text = aZout.CompanyLocation.Phone;
            mStoreName.Text = aZout.CompanyLocation.StoreNum;
            xlEmployeeName.Text = aZout.EmployeeName;
            String lTimeString = "Run at: ";
            if (aZout.TimeStamp != null)
                lTimeString += aZout.TimeStamp.ToString();
            else
                xTimeSpan.Visible = false;
            xTimeSpan.Text = lTimeString;

            // The second header block gets the same values as the first.
            mCompanyName2.Text = aZout.CompanyInfo.CompanyName;
            mAddress1Label2.Text = aZout.CompanyLocation.InvGroup.Addresses.Address1;
            mCityStateZipLabel2.Text = lTemp;
            mPhoneLabel2.Text = aZout.CompanyLocation.Phone;
            mStoreName2.Text = aZout.CompanyLocation.StoreNum;
            xlEmployeeName2.Text = aZout.EmployeeName;
            xTimeSpan2.Text = lTimeString;

            xDrawer.Text = cConvert.ToString(aZout.DrawerOpenAmount);
            decimal lCashTotal = cConvert.ToDecimal(aZout.CashTotal);
            // This is the sum of all tender types. Example: cash 100 plus credit 50 gives 150,
            // with the other tenders at 0.
            decimal lTenderTotal = (decimal)((aZout.CashTotal + aZout.CreditCardTotal + aZout.CheckTotal + aZout.GiftCardTotal) + cConvert.ToDecimal(aZout.StoreCredit) + cConvert.ToDecimal(aZout.ArChargeTotal));
            // Keeps the unadjusted total. The over/short and second cash-total checks below
            // compare it with ReceiptsTotal, so the cutoff adjustment does not affect them.
            decimal lTempTenderTotal = lTenderTotal;

            DateTime lCutOff = new DateTime(2011, 12, 28);
            // For records before the cutoff, tenders above receipts are taken to include the
            // drawer opening amount, which is removed. Example: tenders 150, receipts 120 and
            // drawer 30 give cash 70 and tenders 120. A timestamp exactly at the cutoff matches
            // neither this check nor the later one.
            if (aZout.TimeStamp < lCutOff)
            {
                if (lTenderTotal > aZout.ReceiptsTotal)
                {
                    lCashTotal -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
                    lTenderTotal -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
                }
            }
            xCashTotal.Text = lCashTotal.ToString();
            xCCTotal.Text = aZout.CreditCardTotal.ToString();
            xCheckTotal.Text = aZout.CheckTotal.ToString();
            xGCTotal.Text = aZout.GiftCardTotal.ToString();
            xStoreCredit.Text = cConvert.ToString(aZout.StoreCredit);
            xArCredit.Text = cConvert.ToString(aZout.ArChargeTotal);
            xTenderTotal.Text = lTenderTotal.ToString();
            xRefundSum.Text = aZout.ReturnTotal.ToString();

            if (aZout.TaxTotal != null)
            {
                // Net is receipts minus tax. Example: 107 - 7 = 100. With no tax recorded, tax
                // shows 0 and net equals the receipts total.
                decimal lNet = (decimal)(aZout.ReceiptsTotal - aZout.TaxTotal);
                xTaxSum.Text = aZout.TaxTotal.ToString();
                xNet.Text = lNet.ToString();
            }
            else
            {
                decimal lTemp2 = (decimal)0.00;
                xTaxSum.Text = lTemp2.ToString();
                xNet.Text = aZout.ReceiptsTotal.ToString();
            }
            xSalesTotal.Text = aZout.ReceiptsTotal.ToString();
            xReceiptCount.Text = aZout.ReceiptCount.ToString();

            decimal lAvg = 0;
            // With a receipt count of zero, the division throws and the empty catch leaves the
            // average at 0. Example: 100 / 3 rounds to 33.33.
            try
            {
                lAvg = (decimal)(aZout.ReceiptsTotal / (decimal)aZout.ReceiptCount);
            }
            catch
            { }
            lAvg = (decimal)Math.Round(lAvg, 2);
            xReceiptAvg.Text = lAvg.ToString();
            xReturnCount.Text = aZout.ReturnCount.ToString();

            #region Cash Count Labels
            xOneCount.Text = (aZout.OneDollarCount).ToString();
            xFiveCount.Text = (aZout.FiveDollarCount).ToString();
            xTenCount.Text = (aZout.TenDollarCount).ToString();
            xTwentyCount.Text = (aZout.TwentyDollarCount).ToString();
            xFiftyCount.Text = (aZout.FiftyDollarCount).ToString();
            xHundredCount.Text = (aZout.OneHundredDollarCount).ToString();

            xOneCentCount.Text = (aZout.OneCentCount).ToString();
            xFiveCentCount.Text = (aZout.FiveCentCount).ToString();
            xTenCentCount.Text = (aZout.TenCentCount).ToString();
            xTwentyfiveCount.Text = (aZout.TwentyFiveCentCount).ToString();
            xOtherCount.Text = (aZout.OtherDenomCount).ToString();

            // Each denomination count is multiplied by its face value. Example: 3 fives and 2
            // quarters count as 15.00 + 0.50 = 15.50.
            decimal lCashOne = (cConvert.ToDecimal(aZout.OneDollarCount)) * ((decimal)1.00);
            decimal lCashFive = (cConvert.ToDecimal(aZout.FiveDollarCount)) * ((decimal)5.00);
            decimal lCashTen = (cConvert.ToDecimal(aZout.TenDollarCount)) * ((decimal)10.00);
            decimal lCashTwenty = (cConvert.ToDecimal(aZout.TwentyDollarCount)) * ((decimal)20.00);
            decimal lCashFifty = (cConvert.ToDecimal(aZout.FiftyDollarCount)) * ((decimal)50.00);
            decimal lCashHundred = (cConvert.ToDecimal(aZout.OneHundredDollarCount)) * ((decimal)100.00);
            decimal lCashOneCent = (cConvert.ToDecimal(aZout.OneCentCount)) * cConvert.ToDecimal(.01);
            decimal lCashFiveCent = (cConvert.ToDecimal(aZout.FiveCentCount)) * cConvert.ToDecimal(.05);
            decimal lCashTenCent = (cConvert.ToDecimal(aZout.TenCentCount)) * cConvert.ToDecimal(.10);
            decimal lCashTwentyFiveCent = (cConvert.ToDecimal(aZout.TwentyFiveCentCount)) * cConvert.ToDecimal(.25);
            // The other-denomination count is added to the total as an amount, without a
            // multiplier, and gets no amount label of its own.
            decimal lCashOther = (cConvert.ToDecimal(aZout.OtherDenomCount));

            decimal lTotalCounted = lCashOne + lCashFive + lCashTen + lCashTwenty + lCashFifty + lCashHundred + lCashOneCent + lCashFiveCent + lCashTenCent + lCashTwentyFiveCent + lCashOther;

            xOneAmount.Text = lCashOne.ToString("0.00");
            xFiveAmount.Text = lCashFive.ToString("0.00");
            xTenAmount.Text = lCashTen.ToString("0.00");
            xTwentyAmount.Text = lCashTwenty.ToString("0.00");
            xFiftyAmount.Text = lCashFifty.ToString("0.00");
            xHundredAmount.Text = lCashHundred.ToString("0.00");
            xOneCentAmount.Text = lCashOneCent.ToString("0.00");
            xFiveCentAmount.Text = lCashFiveCent.ToString("0.00");
            xTenCentAmount.Text = lCashTenCent.ToString("0.00");
            xTwentyFiveCentAmount.Text = lCashTwentyFiveCent.ToString("0.00");

            xTotalCounted.Text = lTotalCounted.ToString("0.00");

            decimal lCashDisc = aZout.CashDiscrepency;

            // When the unadjusted tenders exactly equal receipts, the drawer opening amount is
            // subtracted from the recorded discrepancy before it is shown.
            if (lTempTenderTotal == aZout.ReceiptsTotal)
            {
                lCashDisc -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
            }

            xOverShort.Text = lCashDisc.ToString();

            #endregion

            #region Credit Card Total Labels

            xVisaTotal.Text = cConvert.ToString(aZout.VisaTotal);
            xDiscoverTotal.Text = cConvert.ToString(aZout.DiscoverTotal);
            xAmexTotal.Text = cConvert.ToString(aZout.AmexTotal);
            xMasterCardTotal.Text = cConvert.ToString(aZout.MasterTotal);
            xCreditOtherTotal.Text = cConvert.ToString(aZout.CreditOtherTotal);

            // Adds the per-brand card totals on its own. It does not read CreditCardTotal, which
            // is the figure used in the tender total.
            decimal ltempTotal = (cConvert.ToDecimal(aZout.VisaTotal) + cConvert.ToDecimal(aZout.DiscoverTotal) + cConvert.ToDecimal(aZout.AmexTotal) + cConvert.ToDecimal(aZout.MasterTotal) + cConvert.ToDecimal(aZout.CreditOtherTotal));

            xCreditTotal.Text = cConvert.ToString(ltempTotal);

            #endregion

            #region Cash Totals
            decimal lTempCashTotal = cConvert.ToDecimal(aZout.CashTotal);
            // For records after the cutoff, the second cash total adds the drawer opening amount
            // back when the unadjusted tenders equal receipts.
            if (aZout.TimeStamp > lCutOff)
            {
                if (lTempTenderTotal == aZout.ReceiptsTotal)
                    lTempCashTotal += cConvert.ToDecimal(aZout.DrawerOpenAmount);
            }
            xCashTotal2.Text = lTempCashTotal.ToString();

            xPaidIn.Text = cConvert.ToString(aZout.PaidIn);
            xPaidOut.Text = cConvert.ToString(aZout.PaidOut);
            xCashDrop.Text = cConvert.ToString(aZout.CashDrop);

            // The carry-over is shown negated. Example: a carry-over of 100 displays as -100.
            decimal lTempDrawerCarry = 0 - cConvert.ToDecimal(aZout.DrawerCarryOverAmount);

            xDrawerCarry.Text = lTempDrawerCarry.ToString();
            // Copies the already-adjusted over/short text, so both sections show the same figure.
            xOverShort2.Text = xOverShort.Text;
            // The deposit adds cash, paid in, paid out and cash drop as stored, plus the raw
            // discrepancy, minus the carry-over. Example: 200 + 10 + 0 + 50 - 2 - 100 = 158. It
            // uses the unadjusted discrepancy and cash total.
            decimal lCashDeposit = cConvert.ToDecimal(aZout.CashTotal) + cConvert.ToDecimal(aZout.PaidIn) + cConvert.ToDecimal(aZout.PaidOut) + cConvert.ToDecimal(aZout.CashDrop);
            lCashDeposit += aZout.CashDiscrepency;
            lCashDeposit -= cConvert.ToDecimal(aZout.DrawerCarryOverAmount);

            xDeposit.Text = lCashDeposit.ToString();
            #endregion

            #region Void/Units Sold Labels
            xVoidCount.Text = cConvert.ToString(aZout.VoidCount);
            xVoidTotal.Text = cConvert.ToString(aZout.VoidTotal);

            xlUnitsSold.Text = cConvert.ToString(aZout.UnitsSold);
            xlUnitsPerRec.Text = cConvert.ToString(Math.Round(aZout.AvgUnitsSold, 2));
            xlPricePerUnit.Text = cConvert.ToString(Math.Round(aZout.AvgPricePerUnit, 2));
            #endregion

            #region Databindings/Groupings

            // Grouping on CardType gives each card type its own group header and footer. The
            // footer amount label is bound to Amount.
            GroupField gf1 = new GroupField();
            gf1.FieldName = "CardType";
            GroupHeader1.GroupFields.Add(gf1);

            // The binding member names must match properties of the ReceiptCharge items in the
            // data source.
            this.xlDateTime.DataBindings.Add("Text", this.DataSource, "TimeStamp");
            this.xlCardType.DataBindings.Add("Text", this.DataSource, "CardType");
            this.xlCardTypeGH1.DataBindings.Add("Text", this.DataSource, "CardType");
            this.xlCardNum.DataBindings.Add("Text", this.DataSource, "MaskedCardNumber");
            this.xlAmount.DataBindings.Add("Text", this.DataSource, "Amount");
            this.xlAmountGF1.DataBindings.Add("Text", this.DataSource, "Amount");

            #endregion
        }

        /// <summary>
        /// Builds and renders the check subreport only when there are tenders. Otherwise the footer
        /// that hosts it is hidden.
        /// </summary>
        public void SetCheckDetails(EntityList<ReceiptTender> pTenders)
        {
            if (pTenders.Count > 0)
            {
                subCheck = new xrZoutSubCheck();
                subCheck.SetDataSourceAndBindings(pTenders);
                xrSubreport1.ReportSource = subCheck;
                // Creates the subreport's document after its data source and bindings are set, and
                // after it is assigned as the ReportSource.
                subCheck.CreateDocument();
                GroupFooter2.Visible = true;
            }
            else
                GroupFooter2.Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose. The base class
            // disposes its own resources after that.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
