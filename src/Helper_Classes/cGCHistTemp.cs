/*
 * Turns one gift card event into a report row, whether it came from a gift card header, a receipt
 * line that activates or reloads a card, a receipt tender paid by card, or a special order
 * payment. Each constructor maps its source onto the same amount, balance, type label, time, code,
 * card number, store and document fields, so all four kinds can be listed together. Card numbers
 * are cut to their last five characters.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cGCHistTemp
    {
        #region Constructors

        /// <summary>
        /// Sets the strings other than the card number to empty and the time to DateTime's default;
        /// the card number and DocumentNo stay null and Balance stays zero.
        /// </summary>
        public cGCHistTemp()
        {
            amount = 0;
            authcode = "";
            transtype = "";
            transtime = new DateTime();
            storename = "";
        }

        public cGCHistTemp(Model.GiftCardHeader aHeader)
        {
            // The amount is the sum of the tenders when any exist, for example 25 and 25 give 50;
            // otherwise it is the header's own amount.
            if (aHeader.GiftCardTenders.Count > 0)
            {
                decimal lAmt = 0;
                foreach (Model.GiftCardTender lTender in aHeader.GiftCardTenders)
                {
                    lAmt = lAmt + cConvert.ToDecimal(lTender.Amount);
                }
                this.amount = lAmt;

            }
            else
                this.amount = aHeader.Amount.Value;

            // Balance is always the header amount, so a plain Gift header is an activation only
            // when the tender total matches it. Tenders totalling 50 against a header of 50 give
            // Gift Activate, and against 80 give Gift Add Value. With no tenders it is always Gift
            // Activate.
            this.Balance = cConvert.ToDecimal(aHeader.Amount);


            this.transtype = aHeader.TransType;

            if (transtype == "Gift")
            {
                if ((amount ) == Balance)
                    transtype = "Gift Activate";
                else
                    transtype = "Gift Add Value";
            }
            else if (transtype == "Issue")
                transtype = "Gift Activate";
            else if (transtype == "Reload")
                transtype = "Gift Add Value";

            this.transtime = aHeader.SaleDate.Value;
            this.authcode = aHeader.AuthorizationCode;
            this.cardnumber = aHeader.CardNumber;
            // Keeps the last five characters, so a 16 digit number keeps digits 12 to 16, while
            // numbers of four characters or fewer stay as they are.
            if (cardnumber.Length > 4)
            {
                string lCardnum = cardnumber.Substring(cardnumber.Length - 5); ;
                this.cardnumber = lCardnum;
            }
            this.storename = aHeader.InvGroup.DisplayName;



            this.DocumentNo = "";

        }

        public cGCHistTemp(Model.ReceiptDetail aDetail)
        {
            this.amount = aDetail.ExtPrice.Value;
            // Balance, authorization code and masked card number come from the first linked
            // receipt gift card only; without one, the balance equals the line's extended price.
            if (aDetail.ReceiptGiftCards.Count > 0)
            {
                this.Balance = cConvert.ToDecimal( aDetail.ReceiptGiftCards[0].Balance);
                authcode = aDetail.ReceiptGiftCards[0].AuthorizationCode;
                cardnumber = aDetail.ReceiptGiftCards[0].MaskedCardNum;
            }
            else
            {
                this.Balance = cConvert.ToDecimal(aDetail.ExtPrice);
                this.authcode = "";
                cardnumber = "";
            }
            // Matching barcodes fix the type. Any other barcode compares amount with balance, so a
            // line with no linked gift card, whose balance is its own price, becomes Gift
            // Activate.
            if (aDetail.Barcode == cCompanyConstants.GcActivateString)
                transtype = "Gift Activate";
            else if (aDetail.Barcode == cCompanyConstants.GcAddValue)
                transtype = "Gift Add Value";
            else
                transtype = "Gift";

            if (transtype == "Gift")
            {
                if (amount == Balance)
                    transtype = "Gift Activate";
                else
                    transtype = "Gift Add Value";
            }

            // When the line has no sale date, the receipt header's date is tried instead; if that
            // conversion throws, the error is swallowed and the time keeps DateTime's default
            // value.
            if (aDetail.SaleDate.HasValue)
                this.transtime = aDetail.SaleDate.Value;
            else
            {
                try
                {
                    this.transtime = cConvert.ToDateTime(aDetail.ReceiptHeader.ReceiptDateTime);
                }
                catch
                {
                }
            }
            this.storename = aDetail.InvGroup.DisplayName;
            this.DocumentNo = aDetail.ReceiptHeader.ReceiptNumFull;
            try
            {
                if (cardnumber.Length > 4)
                {
                    string lCardnum = cardnumber.Substring(cardnumber.Length - 5); ;
                    this.cardnumber = lCardnum;
                }
            }
            catch
            { }
        }

        public cGCHistTemp(Model.ReceiptTender aTender)
        {
            // Redemptions are stored as negative amounts, so a 20.00 tender shows as -20.00;
            // tenders on a reload receipt are labelled Gift Activate instead of Gift Redeem.
            decimal lBal = 0 - (cConvert.ToDecimal(aTender.Amount) );
            this.amount = lBal;
            this.transtype = "Gift Redeem";
            if (aTender.ReceiptHeader.ReceiptType == (long)cCompanyConstants.ReceiptTypes.ReloadGiftCard)
                this.transtype = "Gift Activate";
            transtime = aTender.DateTime.Value;
            // Card details come from the first receipt gift card if present, otherwise from the
            // first gift card charge; only the first path sets Balance, which otherwise stays
            // zero.
            if (aTender.ReceiptGiftCards.Count > 0)
            {
                this.authcode = aTender.ReceiptGiftCards[0].AuthorizationCode;
                this.Balance = cConvert.ToDecimal(aTender.ReceiptGiftCards[0].Balance);
                cardnumber = aTender.ReceiptGiftCards[0].MaskedCardNum;
                if (cardnumber.Length > 4)
                {
                    string lCardnum = cardnumber.Substring(cardnumber.Length - 5); ;
                    this.cardnumber = lCardnum;
                }
            }
            else if (aTender.GiftCardCharges.Count > 0)
            {
                this.authcode = aTender.GiftCardCharges[0].ApprovalCode;
                cardnumber = aTender.GiftCardCharges[0].MaskedCardNumber;
                if (cardnumber.Length > 4)
                {
                    string lCardnum = cardnumber.Substring(cardnumber.Length - 5); ;
                    this.cardnumber = lCardnum;
                }
            }
            else
            {
                this.authcode = "";
                cardnumber = "";
            }

            this.storename = aTender.ReceiptHeader.StoreName;
            this.DocumentNo = "Receipt Header: " + aTender.ReceiptHeader.ReceiptNumFull;

        }

        /// <summary>
        /// Special order payments keep their tender type name as the transaction type and carry no
        /// card number, authorization code or balance, so Balance stays zero.
        /// </summary>
        public cGCHistTemp(Model.SOPayment aPayment)
        {
            this.amount = aPayment.Amount.Value;
            this.transtype = aPayment.TenderType;
            this.transtime = aPayment.PaymentDate.Value;
            this.authcode = "";
            cardnumber = "";
            this.storename = aPayment.SOHeader.InvGroupName;
            this.DocumentNo = "SO Header: " + aPayment.SOId.ToString();
        }

        #endregion

        #region Properties

        public string DocumentNo { get; set; }
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }


        public string AuthCode
        {
            get { return authcode; }
            set { authcode = value; }
        }

        public DateTime TransTime
        {
            get { return transtime; }
            set { transtime = value; }
        }

        public string TransType
        {
            get { return transtype; }
            set { transtype = value; }
        }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }

        public string CardNumber
        {
            get { return cardnumber; }
            set { cardnumber = value; }
        }

        public decimal Balance { get; set; }

        #endregion

        #region Fields

        decimal amount;
        DateTime transtime;
        string authcode;
        string transtype;
        string storename;
        string cardnumber;


        #endregion

    }
}
