/*
 * Builds customer accounts-receivable statements. It asks for a date window, collects receipts for
 * one customer or for every customer, and turns on-account payments and charges in that window
 * into cARLineItem rows with running balances. It then previews them under a cARStatementHeader in
 * XtraARStatement or xrARReport. Each public entry point runs the same order: fresh entity lists,
 * date prompt, store lookup, line loading, header, report. Cutoff dates, the current customer,
 * running totals and the two ArrayLists are shared fields, so LoadCSData relies on
 * PromptForDateRange and LoadReceiptHeaders having set them first.
 */
using System;
using System.Collections;
using IdeaBlade.Util;
using IdeaBlade.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WindowsApplication2.Helper_Classes
{
    public class cARReports
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Receipts of the customer currently being processed; replaced for each customer in the
        /// multi-customer path.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceiptTender> mReceiptTender;
        private Customer mCustomer;
        private InvGroup mInvGroup;

        /// <summary>
        /// Lower bound of the window, exclusive: a receipt stamped exactly at this moment is left
        /// out.
        /// </summary>
        private DateTime aCutoff;
        /// <summary>
        /// Upper bound of the window, inclusive.
        /// </summary>
        private DateTime aCutoff2;
        /// <summary>
        /// Set only for prompt choices 1 to 4.
        /// </summary>
        private TimeSpan aTimespan;

        /// <summary>
        /// All finished lines across every customer processed so far; this is what the report binds
        /// to.
        /// </summary>
        private ArrayList aReportDetails;
        /// <summary>
        /// Lines of the current customer only, held here until their running balances are filled in
        /// and then moved to aReportDetails.
        /// </summary>
        private ArrayList aReportDetailsTemp;
        private cARStatementHeader aReportHeader;
        /// <summary>
        /// Net change within the window for the current customer: charges add and payments
        /// subtract. LoadCSData resets it for each customer.
        /// </summary>
        private decimal BalanceChangeTotal = 0;
        /// <summary>
        /// Opening balance for the current customer, derived in LoadCSData.
        /// </summary>
        private decimal BalancePrevious = 0;
        

        /// <summary>
        /// Statement for a single customer; mCustomer stays set, so the header gets that customer's
        /// details.
        /// </summary>
        public void CustomerStatement(PersistenceManager aPersMgr, Customer aCustomer)
            {
            mPersMgr = aPersMgr;
            mCustomer = aCustomer;

            // The lists must exist before loading, because LoadReceiptHeaders calls ReplaceRange
            // on mReceiptHeader.
            ConfigureBindingSources();

            if (PromptForDateRange())
                {
                LoadStoreInfo();
                aReportDetails = new ArrayList();
                aReportDetailsTemp = new ArrayList();
                LoadReceiptHeaders();
                LoadCSData();
                CreateReportHeader();
                GenerateReport();
                }
            }

        /// <summary>
        /// Statement covering every customer, rendered with the same XtraARStatement layout.
        /// </summary>
        public void CustomerStatementMulti(PersistenceManager aPersMgr)
            {
            mPersMgr = aPersMgr;

            ConfigureBindingSources();

            if (PromptForDateRange())
                {
                LoadStoreInfo();
                aReportDetails = new ArrayList();
                aReportDetailsTemp = new ArrayList();
                LoadReceiptHeadersMulti();
                CreateReportHeader();
                GenerateReport();
                }
            }

        /// <summary>
        /// Loads every customer like CustomerStatementMulti but previews the xrARReport layout
        /// instead.
        /// </summary>
        public void DateRangeOnly(PersistenceManager pPersMgr)
            {
            mPersMgr = pPersMgr;

            ConfigureBindingSources();

            if (PromptForDateRange())
                {
                LoadStoreInfo();
                aReportDetails = new ArrayList();
                aReportDetailsTemp = new ArrayList();
                LoadReceiptHeadersMulti();
                CreateReportHeader();
                GenerateReportDate();
                }
            }

        /// <summary>
        /// Uses a new instance, so every field starts unset rather than carrying values from an
        /// earlier run.
        /// </summary>
        public static void DateRangeReport(PersistenceManager pPersMgr)
            {
            cARReports aData = new cARReports();
            aData.DateRangeOnly(pPersMgr);
            }

        private void ConfigureBindingSources()
            {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptTender = new EntityList<ReceiptTender>();
            }

        /// <summary>
        /// Finds the current user's inventory group whose id matches
        /// CompanySettings.Default.InvGroupId. If none matches, mInvGroup keeps its previous value
        /// (null on a new instance) and the header omits the store address.
        /// </summary>
        private void LoadStoreInfo()
            {
            foreach (InvGroup aInv in ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).InvGroups)
                {
                if (((InvGroupDataRow)aInv).InvGroupId == CompanySettings.Default.InvGroupId)
                    {
                    mInvGroup = aInv;
                    break;
                    }
                }
            }

        private void LoadReceiptHeaders()
            {
            // ReplaceRange swaps out the previous customer's receipts, so only the current
            // customer's receipts are processed.
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader_Customer(mPersMgr, ((CustomerDataRow)mCustomer).CustomerCode));
            mReceiptHeader.ApplySort("ReceiptDateTime", ListSortDirection.Descending, false);
            }

        private void LoadReceiptHeadersMulti()
            {
            // Loads every customer and processes them one at a time. LoadCSData reads mCustomer's
            // balance, so mCustomer must point at the customer whose receipts were just loaded.
            EntityList<Customer> pCustomer = new EntityList<Customer>();
            pCustomer.ReplaceRange(cPersistenceHelper.GetCustomer_All(mPersMgr));
            mReceiptHeader.Clear();
            foreach (Customer aCust in pCustomer)
                {
                mCustomer = aCust;
                LoadReceiptHeaders();
                LoadCSData();    
                }
            }

        private void LoadReceiptHeadersDate()
            {
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader_SaleDate(mPersMgr, aCutoff, aCutoff2));
            }

        private void LoadCSData()
            {
            decimal test = 0;

            BalanceChangeTotal = 0;

            // Ascending date order is what makes the running balance below accumulate from oldest
            // to newest.
            mReceiptHeader.ApplySort("ReceiptDateTime", ListSortDirection.Ascending, false);

            foreach (ReceiptHeader aHeader in mReceiptHeader)
                {
                // Only receipts in the window (aCutoff, aCutoff2] produce lines.
                if (aHeader.ReceiptDateTime > aCutoff && aHeader.ReceiptDateTime <= aCutoff2)
                    {
                    // Only a positive payment total yields a credit line. With a nullable total, a
                    // null compares false in the first test, so it never reaches
                    // CreateARCreditLine.
                    if (aHeader.TotalARPayments > test && aHeader.TotalARPayments != null)
                        {
                        CreateARCreditLine(aHeader);
                        }

                    // Within one receipt, any credit line is added before its charge lines.
                    // Tenders typed "OnAccount" or "AR Charge" (exact, case-sensitive match)
                    // become charge lines, and every other tender type is ignored.
                    foreach (ReceiptTender aTender in ((ReceiptHeaderDataRow)aHeader).ReceiptTenders)
                        {
                        if (((ReceiptTenderDataRow)aTender).TenderType == "OnAccount")
                            {
                            CreateARChargeLine(aTender);
                            }

                        if (((ReceiptTenderDataRow)aTender).TenderType == "AR Charge")
                            {
                            CreateARChargeLine(aTender);
                            }
                        }
                    }
                }

            // Opening balance is the customer's current balance minus the window's net change. For
            // example, a current balance of 150 with a charge of 100 and a payment of 30 in the
            // window gives a net change of 70 and an opening balance of 80.
            BalancePrevious = cConvert.ToDecimal(((CustomerDataRow)mCustomer).OnAccountBalance) - BalanceChangeTotal;

            decimal aBalance = 0;
            // Walks the lines in the order they were added and sets each line's balance to opening
            // balance plus the changes so far. Continuing the example, 80 + 100 = 180 after the
            // charge and 180 − 30 = 150 after the payment, ending at the current balance.
            foreach (cARLineItem aRecord in aReportDetailsTemp)
                {
                aBalance = aBalance + aRecord.BalanceChange;
                aRecord.Balance = BalancePrevious + aBalance;
                }

            // The temporary list is cleared so the next customer's lines start from an empty list.
            aReportDetails.AddRange(aReportDetailsTemp); aReportDetailsTemp.Clear();
            }

        private Boolean PromptForDateRange()
            {
            int aReturn = 0;

            // A return value of 0 or less means the user cancelled, and no report is built.
            aReturn = WindowsApplication2.Filter_Forms.xFilterForm4a.ShowForm();

            if (aReturn > 0)

                {
                if (aReturn == 1)
                    {
                    // Choices 1 to 4 look back 30, 60, 90 or 120 days from midnight today.
                    aTimespan = new TimeSpan(30, 00, 00, 00);
                    }

                if (aReturn == 2)
                    {
                    aTimespan = new TimeSpan(60, 00, 00, 00);
                    }

                if (aReturn == 3)
                    {
                    aTimespan = new TimeSpan(90, 00, 00, 00);
                    }

                if (aReturn == 4)
                    {
                    aTimespan = new TimeSpan(120, 00, 00, 00);
                    }

                // Any non-5 value takes this branch. A value above 5 uses whatever aTimespan
                // already holds, which is zero on a new instance, so the window would start today.
                if (aReturn != 5)
                    {
                    aCutoff = DateTime.Today.Subtract(aTimespan);
                    // The upper bound runs five days past today.
                    aCutoff2 = DateTime.Today.AddDays(5);
                    }

                if (aReturn == 5)
                    {
                    // Choice 5 uses the custom range stored in CompanySettings.Default.
                    aCutoff = CompanySettings.Default.mDateFilter1start;
                    aCutoff2 = CompanySettings.Default.mDateFilter1end;
                    }
                return true;
                }
            else 
                {
                return false;
                }
            }

        /// <summary>
        /// Adds the tender amount to the window's net change and records it as a charge line.
        /// Customer details come from the receipt header's customer rather than from mCustomer.
        /// </summary>
        private void CreateARChargeLine(ReceiptTender aTender)
            {
            BalanceChangeTotal = BalanceChangeTotal + cConvert.ToDecimal(((ReceiptTenderDataRow)aTender).Amount);

            cARLineItem aRecord = new cARLineItem();
            aRecord.Date = cConvert.ToDateTime(((ReceiptHeaderDataRow)aTender.ReceiptHeader).ReceiptDateTime);
            aRecord.StoreName = ((ReceiptTenderDataRow)aTender).ReceiptHeader.StoreName;
            aRecord.WkstName = ((ReceiptTenderDataRow)aTender).ReceiptHeader.StationName;
            aRecord.ReceiptNum = ((ReceiptHeaderDataRow)aTender.ReceiptHeader).ReceiptNum.ToString();
            aRecord.Description = "OnAccount Charge";
            aRecord.Charge = cConvert.ToDecimal(((ReceiptTenderDataRow)aTender).Amount);
            // Provisional value only; LoadCSData replaces it with the running balance that
            // includes the opening balance.
            aRecord.Balance = BalanceChangeTotal;
            aRecord.BalanceChange = cConvert.ToDecimal(((ReceiptTenderDataRow)aTender).Amount);
            aRecord.CustomerName = ((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer.FullName;
            aRecord.CustomerAddress1 = ((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer.Address1;
            aRecord.CustomerAddress2 = ((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer.Address2;
            aRecord.CustomerCityStateZip = ((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer.CityStateZip;
            aRecord.CustomerPhone = ((CustomerDataRow)((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer).Phone;
            aRecord.CustomerNum = ((CustomerDataRow)((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer).CustomerId;
            aRecord.CreditLimit = ((CustomerDataRow)((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer).OnAccountLimit.ToString();
            aRecord.CreditBalance = ((CustomerDataRow)((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer).OnAccountBalance.ToString();
            aRecord.LastARPayment = cConvert.ToDateTime(((CustomerDataRow)((ReceiptHeaderDataRow)aTender.ReceiptHeader).Customer).LastARPayment);

            aReportDetailsTemp.Add(aRecord);
            }

        /// <summary>
        /// The caller only passes headers with a positive, non-null TotalARPayments, so .Value is
        /// safe here.
        /// </summary>
        private void CreateARCreditLine(ReceiptHeader aHeader)
            {
            BalanceChangeTotal = BalanceChangeTotal - ((ReceiptHeaderDataRow)aHeader).TotalARPayments.Value;
            decimal test = 0;

            cARLineItem aRecord = new cARLineItem();
            aRecord.Date = ((ReceiptHeaderDataRow)aHeader).ReceiptDateTime.Value;
            aRecord.StoreName = aHeader.StoreName;
            aRecord.WkstName = aHeader.StationName;
            aRecord.ReceiptNum = ((ReceiptHeaderDataRow)aHeader).ReceiptNum.ToString();
            aRecord.Description = "OnAccount Payment";
            aRecord.Credit = ((ReceiptHeaderDataRow)aHeader).TotalARPayments.Value;
            aRecord.Balance = BalanceChangeTotal;
            // test is zero, so BalanceChange is the negative of the payment. A payment of 30 gives
            // −30.
            aRecord.BalanceChange = test - ((ReceiptHeaderDataRow)aHeader).TotalARPayments.Value;
            aRecord.CustomerName = ((ReceiptHeaderDataRow)aHeader).Customer.FullName;
            aRecord.CustomerAddress1 = ((ReceiptHeaderDataRow)aHeader).Customer.Address1;
            aRecord.CustomerAddress2 = ((ReceiptHeaderDataRow)aHeader).Customer.Address2;
            aRecord.CustomerCityStateZip = ((ReceiptHeaderDataRow)aHeader).Customer.CityStateZip;
            aRecord.CustomerPhone = ((CustomerDataRow)((ReceiptHeaderDataRow)aHeader).Customer).Phone;
            aRecord.CustomerNum = ((CustomerDataRow)((ReceiptHeaderDataRow)aHeader).Customer).CustomerId;
            aRecord.CreditLimit = ((CustomerDataRow)((ReceiptHeaderDataRow)aHeader).Customer).OnAccountLimit.ToString();
            aRecord.CreditBalance = ((CustomerDataRow)((ReceiptHeaderDataRow)aHeader).Customer).OnAccountBalance.ToString();
            aRecord.LastARPayment = cConvert.ToDateTime(((CustomerDataRow)((ReceiptHeaderDataRow)aHeader).Customer).LastARPayment);

            aReportDetailsTemp.Add(aRecord);
            }

        /// <summary>
        /// Builds the single header shared by every line: company name from the current user's
        /// company, today's date, the employee name, and customer and store details when available.
        /// </summary>
        private void CreateReportHeader()
            {
            cARStatementHeader aReport = new cARStatementHeader();
            aReport.CompanyName = ((CompanyInfoDataRow)((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo).CompanyName.Trim();
            aReport.StatementDate = DateTime.Now.ToShortDateString();
            // First and last names are joined directly with no separator.
            aReport.EmployeeName = ((EmployeeDataRow)CommonUser.CurrentUser).FirstName + ((EmployeeDataRow)CommonUser.CurrentUser).LastName;
            // When no customer was ever set, the customer fields stay empty as the header's
            // constructor left them.
            if (mCustomer != null)
                {
            aReport.CustomerName = mCustomer.FullName;
            aReport.CustomerAddress1 = mCustomer.Address1;
            aReport.CustomerAddress2 = mCustomer.Address2;
            aReport.CustomerCityStateZip = mCustomer.CityStateZip;
            aReport.CustomerPhone = ((CustomerDataRow)mCustomer).Phone;
            aReport.CustomerNum = ((CustomerDataRow)mCustomer).CustomerId;
            aReport.CreditLimit = ((CustomerDataRow)mCustomer).OnAccountLimit.ToString();
            aReport.CreditBalance = ((CustomerDataRow)mCustomer).OnAccountBalance.ToString();
                }

            if (mInvGroup != null)
                {
                aReport.Address1 = mInvGroup.Address1;
                aReport.Address2 = mInvGroup.Address2;
                aReport.CityStateZip = mInvGroup.City + ", " + mInvGroup.State + " " + mInvGroup.Zip;

                // The phone comes from the group's first company location, and only if one exists.
                if (((InvGroupDataRow)mInvGroup).CompanyLocations.Count > 0)
                    aReport.Phone = ((CompanyLocationDataRow)((InvGroupDataRow)mInvGroup).CompanyLocations[0]).Phone;
                }

            aReportHeader = aReport;
            }

        private void GenerateReport()
            {
            // An empty result shows a message box instead of opening an empty preview.
            if (aReportDetails.Count > 0)
                {
                XtraARStatement rpt = new XtraARStatement();
                rpt.ConfigureBindings(aReportHeader, aReportDetails);
                rpt.ShowPreviewDialog();
               }
            else
                {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data in the selected date range");
                }
            }

        private void GenerateReportDate()
            {
            // Same empty check as GenerateReport, but it binds to the xrARReport layout.
            if (aReportDetails.Count > 0)
                {
                WindowsApplication2.Reports.xrARReport rpt = new WindowsApplication2.Reports.xrARReport();
                rpt.ConfigureBindings(aReportHeader, aReportDetails);
                rpt.ShowPreviewDialog();
                }
            else
                {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data in the selected date range");
                }
            }
        }
    }
