/*
 * Backs a customer edit form: it switches the editors between view and edit mode, checks the
 * customer id and reseller id, and copies every editor value into bCustomer when saving. The
 * global and category discount checkboxes are kept mutually exclusive, and each choice is written
 * both to the controls and to the Customer at mCustomerBS.Current. Receipt and sales order grids
 * are totalled from cutoffDate onward, but only while their flags are set. The service order tab
 * reloads its list when it is shown, when its completed filter changes, when a date range is
 * picked, and after the service editor closes. Shared fields link the steps: isNewRow runs from
 * the address grid's changing event to its changed event, and aResult runs from the service editor
 * call to EvaluateServiceEditResult.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;


namespace WindowsApplication2
{
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        private void SaveFields()
        {
            // Copies editor contents into bCustomer. Nothing is validated here, so the Check
            // methods are the place for rejecting bad input.
            bCustomer.CustomerId = mCustomerId_TE.Text;
            bCustomer.FirstName = mFirstName_TE.Text;
            bCustomer.LastName = mLastName_TE.Text;
            bCustomer.Company = mCompany_TE.Text;

            bCustomer.AllowOnAccount = mAllowOnAccount_CE.Checked;
            // Blank text becomes 0, not null, so clearing the box saves 0. Other text that cannot
            // be parsed keeps the stored value.
            bCustomer.OnAccountLimit = TextToDecimal(mOnAccountLimit_TE.Text) ?? bCustomer.OnAccountLimit;
            bCustomer.OnAccountBalance = TextToDecimal(mOnAccountBalance_TE.Text) ?? bCustomer.OnAccountBalance;

            bCustomer.StoreCredit = TextToDecimal(mStoreCredit_TE.Text) ?? bCustomer.StoreCredit;

            bCustomer.ResellerId = mResellerId_TE.Text;
            bCustomer.ExtId = mExtId_TE.Text;

            bCustomer.Phone = mPhone_TE.Text;
            bCustomer.Mobile = mMobile_TE.Text;
            bCustomer.Fax = mFax_TE.Text;
            bCustomer.Email = mEmail_TE.Text;

            // If the memo differs from the stored notes, a local timestamp line is appended to the
            // memo itself before saving. The stored notes and the visible memo then match, and a
            // save with no further change adds no second stamp.
            if (bCustomer.Notes != mNotes_ME.Text)
                mNotes_ME.Text += Environment.NewLine + "Edit at: " + DateTime.Now.ToString();

            bCustomer.Notes = mNotes_ME.Text;

            bCustomer.IsGlobalDisc = mIsGlobalDiscCheckEdit.Checked;
            bCustomer.GlobalDiscPerc = TextToDecimal(mGlobalDiscPerc_TE.Text) ?? bCustomer.GlobalDiscPerc;

            bCustomer.IsCatgDisc = mIsCatgDiscCheckEdit.Checked;

            bCustomer.IsTaxExempt = mIsTaxExempt_CE.Checked;
            
            bCustomer.UsePriceLevel = mUsePriceLevel_CE.Checked;
            // The price level is stored as the combo's position, so reordering the combo items
            // changes the meaning of saved values. With nothing selected, SelectedIndex is -1.
            bCustomer.CustPriceLevel = mPriceLevel_CB.SelectedIndex;

            bCustomer.DisableCash = mDisableCash_CE.Checked;
            bCustomer.DisableCreditCard = mDisableCreditCard_CE.Checked;
            bCustomer.DisableCheck = mDisableCheck_CE.Checked;
            bCustomer.DisableGiftCard = mDisableGiftCard_CE.Checked;

            bCustomer.TaxGroupId = cConvert.ToInt64Var(lookupTaxGroup.EditValue);

            // Custom Track and UDF Fields
            bCustomer.TrackDate1 = cConvert.ToDateTimeVar(editTrackDate1.EditValue);
            bCustomer.TrackDate2 = cConvert.ToDateTimeVar(editTrackDate2.EditValue);
            bCustomer.TrackDate3 = cConvert.ToDateTimeVar(editTrackDate3.EditValue);
            bCustomer.TrackDate4 = cConvert.ToDateTimeVar(editTrackDate4.EditValue);
            bCustomer.TrackDate5 = cConvert.ToDateTimeVar(editTrackDate5.EditValue);

            bCustomer.ReferalTypeId = cConvert.ToInt64Var(lookupReferalType.EditValue);
            // The referral name comes from bCustomer.ReferalType, read after the id is assigned on
            // the line above, so these two lines must stay in this order.
            bCustomer.ReferalName = bCustomer.ReferalType.ReferalName;

            bCustomer.Udf1 = textUDF1.Text;
            bCustomer.Udf2 = textUDF2.Text;
            bCustomer.Udf3 = textUDF3.Text;
            bCustomer.Occupation = textOccupation.Text;
            bCustomer.Spouse = textSpouse.Text;
            bCustomer.Children = memoChildren.Text;
        }

        /// <summary>
        /// Toggles every editor between view mode (false) and edit mode (true), records the mode in
        /// mIsEdit and relabels the save button. The discount percent and reseller id boxes are not
        /// toggled here, because the Check methods decide them from the checkbox states.
        /// </summary>
        private void SetEdit(bool status)
        {
            mCustomerId_TE.Enabled = status;
            mFirstName_TE.Enabled = status;
            mLastName_TE.Enabled = status;
            mCompany_TE.Enabled = status;

            mAllowOnAccount_CE.Enabled = status;
            mOnAccountLimit_TE.Enabled = status;

            // Only a system administrator gets the balance box toggled. For anyone else it keeps
            // whatever Enabled state it already had.
            if (cEmployee.IsSysAdmin)
                mOnAccountBalance_TE.Enabled = status;

            mStoreCredit_TE.Enabled = status;

            mExtId_TE.Enabled = status;

            mPhone_TE.Enabled = status;
            mMobile_TE.Enabled = status;
            mFax_TE.Enabled = status;
            mEmail_TE.Enabled = status;
            // The notes memo is made read-only instead of disabled.
            mNotes_ME.Properties.ReadOnly = !status;
            mIsTaxExempt_CE.Enabled = status;
            mIsGlobalDiscCheckEdit.Enabled = status;
            // Must run after the global checkbox's Enabled is set above, because
            // CheckGlobalDiscountStatus branches on that Enabled state.
            CheckGlobalDiscountStatus();
            mIsCatgDiscCheckEdit.Enabled = status;
            // Runs only when entering edit mode. When leaving it, the category flags and the
            // discount button are left as they were.
            if (status)
                CheckCatgDiscountStatus();
            SetEdit_Address(status);
            SetEdit_ButtonText(status);
            mIsEdit = status;
            mCustAddrEditButton.Enabled = status;
            mUsePriceLevel_CE.Enabled = status;
            mPriceLevel_CB.Enabled = status;
            mDisableCash_CE.Enabled = status;
            mDisableCreditCard_CE.Enabled = status;
            mDisableCheck_CE.Enabled = status;
            mDisableGiftCard_CE.Enabled = status;

            colTaxGroupName.OptionsColumn.AllowEdit = status;
            lookupTaxGroup.Enabled = status;

            editTrackDate1.Enabled = status;
            editTrackDate2.Enabled = status;
            editTrackDate3.Enabled = status;
            editTrackDate4.Enabled = status;
            editTrackDate5.Enabled = status;

            lookupReferalType.Enabled = status;

            textUDF1.Enabled = status;
            textUDF2.Enabled = status;
            textUDF3.Enabled = status;

            textOccupation.Enabled = status;
            textSpouse.Enabled = status;

            memoChildren.Enabled = status;
        }

        /// <summary>
        /// Toggles both sets of primary address boxes and the address grid columns together, so
        /// they are always editable or read-only as one.
        /// </summary>
        private void SetEdit_Address(bool status)
        {
            xAddress1TB.Enabled = status;
            xAddress2TB.Enabled = status;
            xCityTB.Enabled = status;
            xStateTB.Enabled = status;
            xZipTB.Enabled = status;

            xAddress1TB_a.Enabled = status;
            xAddress2TB_a.Enabled = status;
            xCityTB_a.Enabled = status;
            xStateTB_a.Enabled = status;
            xZipTB_a.Enabled = status;

            colAddress1.OptionsColumn.AllowEdit = status;
            colAddress2.OptionsColumn.AllowEdit = status;
            colCity.OptionsColumn.AllowEdit = status;
            colState.OptionsColumn.AllowEdit = status;
            colZip.OptionsColumn.AllowEdit = status;
        }

        /// <summary>
        /// The button shows the action its next click takes: "Save" while editing, "Edit" while
        /// viewing.
        /// </summary>
        private void SetEdit_ButtonText(bool status)
        {
            if (status)
            {
                mSaveButton.Text = "Save";
            }
            else
            {
                mSaveButton.Text = "Edit";
            }
        }

        /// <summary>
        /// Parsing follows the current culture. For example, "12.50" gives 12.50, while "" throws
        /// inside Convert and gives 0, and "abc" shows a message and gives null. A null string
        /// gives 0 as well.
        /// </summary>
        private decimal? TextToDecimal(string aInput)
        {
            decimal? tempOut;
            try
            {
                tempOut = Convert.ToDecimal(aInput);
            }
            catch
            {
                // A null input never reaches this line because Convert returns 0 for it.
                // Whitespace-only text such as "  " throws, and the trim check turns it into 0
                // instead of an error.
                if (aInput.Trim().Length == 0)
                    tempOut = 0;
                else
                {
                    MessageBox.Show("\"" + aInput + "\" is not a valid number and was not saved.");
                    tempOut = null;
                }
            }

            return tempOut;
        }

        /// <summary>
        /// Nullable ToString gives "" for a null value, and for example 12.50m gives "12.50", so
        /// the catch only covers an exception thrown by ToString itself.
        /// </summary>
        private string DecimalVarToString(decimal? aInput)
        {
            string tempOut;
            try
            {
                tempOut = aInput.ToString();
            }
            catch
            {
                tempOut = "";
            }

            return tempOut;
        }

        private bool BoolVarToBool(bool? aInput)
        {
            bool tempOut;
            try
            {
                // Casting a null bool? throws InvalidOperationException, which the catch turns
                // into false. So null and false both give false.
                tempOut = (bool)aInput;
            }
            catch
            {
                tempOut = false;
            }

            return tempOut;
        }
        /// <summary>
        /// Accepts a non-blank id that is unused in mCustomerBS, or one that equals the trimmed id
        /// of the current record. A blank id, or one found while the current record has a different
        /// id, shows a message, undoes the last text edit and returns false.
        /// </summary>
        private bool CheckCustomerId()
        {
            string aText = mCustomerId_TE.Text;
            if (aText != "")
            {
                int aFound = mCustomerBS.Find("CustomerId", aText);
                if (aFound >= 0 && aFound < mCustomerBS.Count)
                {
                    // This sets the shared mCurrent field from the binding source's current item,
                    // not from the found index.
                    mCurrent = (Customer)mCustomerBS.Current;
                    if (aText == mCurrent.CustomerId.Trim())
                        return true;
                    else
                    {
                        MessageBox.Show("Customer Id already in use" + "\n" + "Please enter a new username");
                        mCustomerId_TE.Undo();
                        return false;
                    }
                }
                else return true;
            }
            else
            {
                MessageBox.Show("Customer Id cannot be blank");
                mCustomerId_TE.Undo();
                return false;
            }
        }

        /// <summary>
        /// Counts exact matches against the trimmed ids in mCustomerAll. When adding, a single
        /// match fails. When editing, one match is allowed because it is the customer's own row,
        /// and a second match fails. For example, editing "C100" with one "C100" in the list
        /// passes, and with two it fails. A blank id returns true here.
        /// </summary>
        private bool CheckDuplicateId()
        {
            int match = 0;
            string aText = mCustomerId_TE.Text;

            if (aText != "")
            
            {
                for (int i = 0; i < mCustomerAll.Count; i++)
                {
                    if (aText == mCustomerAll[i].CustomerId.Trim())
                    {
                        match++;
                    }

                    // The threshold check sits inside the loop, so the method returns at the first
                    // row where the count crosses the limit and stops scanning.
                    if (isAdd)
                    {
                        if (match >= 1)
                        {
                            MessageBox.Show("Customer Id already in use" + "\n" + "Please enter a new Customer Id");
                            mCustomerId_TE.Undo();
                            return false;
                        }
                    }
                    else
                    {
                        if (match > 1) // when saving modified details, allow for same id
                        {
                            MessageBox.Show("Customer Id already in use" + "\n" + "Please enter a new Customer Id");
                            mCustomerId_TE.Undo();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private bool CheckCustIdNotDefault()
        {
            // Rejects the placeholder id text. Any other text, including blank, passes this check.
            if (mCustomerId_TE.Text == "[New Customer]")
            {
                string infoMsg = "Customer Id cannot be left as default";
                infoMsg += Environment.NewLine + "Please change to unique Id";

                MessageBox.Show(infoMsg);
                return false;
            }
            else
                return true;
        }

        private bool CheckResellerId()
        {
            if (mIsTaxExempt_CE.Checked)
            {
                // Only null or empty text fails. An id of spaces counts as filled in.
                if (mResellerId_TE.Text == null || mResellerId_TE.Text == "")
                {
                    string infoMsg = "Reseller Id cannot be blank if Customer is Tax Exempt.";
                    XtraMessageBox.Show(infoMsg);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The reseller id box can only be edited while the tax exempt box is checked.
        /// </summary>
        private void CheckTaxExemptStatus()
        {
            if (mIsTaxExempt_CE.Checked)
            {
                mResellerId_TE.Enabled = true;
            }
            else
            {
                mResellerId_TE.Enabled = false;   
            }
        }

        /// <summary>
        /// Three cases. If the global checkbox is disabled (view mode), only the percent box is
        /// disabled and the customer is not touched. If it is checked, the percent box opens, the
        /// category discount is switched off in both the controls and the customer, and the
        /// discount button is disabled. If it is unchecked, the percent box closes and IsGlobalDisc
        /// is cleared.
        /// </summary>
        private void CheckGlobalDiscountStatus()
        {
            if (!mIsGlobalDiscCheckEdit.Enabled)
            {
                mGlobalDiscPerc_TE.Enabled = false;
                
            }
            else if (mIsGlobalDiscCheckEdit.Checked)
            {
                mGlobalDiscPerc_TE.Enabled = true;
                mDiscButton.Enabled = false;
                ((Customer)mCustomerBS.Current).IsGlobalDisc = true;
                ((Customer)mCustomerBS.Current).IsCatgDisc = false;
                mIsCatgDiscCheckEdit.Checked = false;
            }
            else
            {
                mGlobalDiscPerc_TE.Enabled = false;
                ((Customer)mCustomerBS.Current).IsGlobalDisc = false;
            }
        }

        /// <summary>
        /// If the category box is checked and enabled, the category discount takes over: the global
        /// flag and checkbox are cleared and the discount button is enabled. If it is checked but
        /// disabled, only the button is turned off. If it is unchecked, IsCatgDisc is cleared on
        /// the customer.
        /// </summary>
        private void CheckCatgDiscountStatus()
        {
            if (mIsCatgDiscCheckEdit.Checked)
            {
                if (mIsCatgDiscCheckEdit.Enabled)
                {
                    mIsGlobalDiscCheckEdit.Checked = false;
                    ((Customer)mCustomerBS.Current).IsGlobalDisc = false;
                    ((Customer)mCustomerBS.Current).IsCatgDisc = true;
                    mDiscButton.Enabled = true;
                    mGlobalDiscPerc_TE.Enabled = false;
                }
                else
                {
                    mDiscButton.Enabled = false;
                }
            }
            else
            {
                mDiscButton.Enabled = false;
                ((Customer)mCustomerBS.Current).IsCatgDisc = false;
            }
        }

        /// <summary>
        /// Sets the controls from the stored flags of the current customer, without writing
        /// anything back. Because of the == true comparisons, a null flag counts as false.
        /// </summary>
        private void CheckCustDiscSettings()
        {
            Customer aCust = (Customer)mCustomerBS.Current;

            if (aCust.IsTaxExempt == true)
            {
                mResellerId_TE.Enabled = true;
            }
            else
            {
                mResellerId_TE.Enabled = false;
            }

            if (aCust.IsCatgDisc == true)
            {
                mDiscButton.Enabled = true;
                mIsCatgDiscCheckEdit.Checked = true;
                mIsGlobalDiscCheckEdit.Checked = false;
            }
            else
            {
                mDiscButton.Enabled = false;
            }

            // This block runs after the category block, so if both flags are true the global
            // checkbox ends up checked and the category checkbox ends up unchecked.
            if (aCust.IsGlobalDisc == true)
            {
                mGlobalDiscPerc_TE.Enabled = true;
                mIsCatgDiscCheckEdit.Checked = false;
                mIsGlobalDiscCheckEdit.Checked = true;
            }
            else
            {
                mGlobalDiscPerc_TE.Enabled = false;
            }


        }

        /// <summary>
        /// Sums the visible rows of gridView1 dated on or after cutoffDate, so rows hidden by a
        /// grid filter are left out. Each total is rounded to two places before it is added.
        /// decimal.Round uses banker's rounding, so 10.005 gives 10.00 and 3.456 gives 3.46.
        /// </summary>
        private void CalcSales()
        {
            if (bCalcSales)
            {
                decimal aTotalSales = 0;
                int rCount = gridView1.DataRowCount;
                for (int i = 0; i < rCount; i++)
                {
                    ReceiptHeader rHead = (ReceiptHeader)gridView1.GetRow(i);
                    if (rHead.ReceiptDateTime >= cutoffDate)
                        aTotalSales += decimal.Round(rHead.TotalSalesWTax, 2);
                }

                mTotalSalesTE.Text = aTotalSales.ToString();
                // Clearing the flag makes later calls do nothing until code sets bCalcSales again.
                bCalcSales = false; // reset flag
            }
        }

        /// <summary>
        /// Works like CalcSales over the sales orders in gridView2, using OrderDate and Total.
        /// </summary>
        private void CalcSales_SO()
        {
            if (bCalcSales_SO)
            {
                decimal aTotalSales = 0;
                int rCount = gridView2.DataRowCount;
                for (int i = 0; i < rCount; i++)
                {
                    SOHeader rHead = (SOHeader)gridView2.GetRow(i);
                    if (rHead.OrderDate >= cutoffDate)
                        aTotalSales += decimal.Round(cConvert.ToDecimal(rHead.Total), 2);
                }

                mTotalSalesTE_SO.Text = aTotalSales.ToString();
                bCalcSales_SO = false; // reset flag
            }
        }
        private void mCustAddrEditButton_Click(object sender, EventArgs e)
        {
            // The address editor works on the customer code through mPersMgr. ModifyDate is
            // stamped only when the editor returns true.
            bool aOK = xCustomerAddressEdit.ShowForm(mPersMgr, ((Customer)mCustomerBS.Current).CustomerCode);
            if (aOK)
            {
                ((Customer)mCustomerBS.Current).ModifyDate = DateTime.Now;
            }
        }

        private void gridControl1_Enter(object sender, EventArgs e)
        {
        }

        private void gridControl2_Enter(object sender, EventArgs e)
        {
        }

        private void gridControl1_Leave(object sender, EventArgs e)
        {
        }

        private void gridControl2_Leave(object sender, EventArgs e)
        {
        }

        private void mPrintReceiptButton_Click(object sender, EventArgs e)
        {
            ReprintReceipt();
        }

        private void ReprintReceipt()
        {
            try
            {
                // Uses the receipt row the binding source currently points to. An exception from
                // any step is caught and its message only read into a local, so a failed reprint
                // ends without a message.
                ReceiptHeader rHeader = (ReceiptHeader)mReceiptHeaderBS.Current;
                EntityList<ReceiptDetail> aDetails = new EntityList<ReceiptDetail>(rHeader.ReceiptDetails);

                cReprint aPrint = new cReprint();
                aPrint.ReprintReceipt(mPersMgr, rHeader);
            }
            catch (Exception err)
            {
                String aMsg = err.Message;
            }
        }

        /// <summary>
        /// Prints the sales order currently selected in mSoHeaderBS. Errors end quietly, as in
        /// ReprintReceipt.
        /// </summary>
        private void ReprintSo()
        {
            try
            {
                SOHeader aSoH = (SOHeader)mSoHeaderBS.Current;
                cSOPrint aPrint = new cSOPrint();
                aPrint.Print(mPersMgr, aSoH);
            }
            catch (Exception err)
            {
                String aMsg = err.Message;
            }
        }

        /// <summary>
        /// Records whether the edit is in the new-item row. The changed handler that follows then
        /// resets the flag.
        /// </summary>
        private void mSecAddress_GV_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                isNewRow = true;
            }
            else
            {
                isNewRow = false;
            }
        }

        private void mSecAddress_GV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (isNewRow)
            {
                isNewRow = false;
            }
        }

        /// <summary>
        /// When the address grid has no rows and nothing is focused, focus moves to the new-item
        /// row and its editor opens, so typing can start at once.
        /// </summary>
        private void mSecAddress_GV_GotFocus(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.DataRowCount == 0)
            {
                if (view.FocusedRowHandle == GridControl.InvalidRowHandle)
                {
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.ShowEditor();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ReprintSo();
        }

        private void repositoryItemLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The Delete-kind button clears the tax group of the focused secondary address.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    // Obtain focused row handler
                    int focusedHandle = mSecAddress_GV.FocusedRowHandle;
                    // Obtain data row index
                    int dataSourceRowIndex = mSecAddress_GV.GetDataSourceRowIndex(focusedHandle);
                    cCustomerAddress detail = lCustAddrDisp[dataSourceRowIndex];
                    detail.TaxGroupId = null; // Clear Value
                }
            }
            catch (Exception err)
            {
                String aMsg = err.Message;
            }
        }

        private void editTrackDate1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Each track date editor's Delete button clears its value the same way. SaveFields
                // later stores the cleared value through cConvert.ToDateTimeVar.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    editTrackDate1.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void LoadFieldLabels()
        {
            // Label texts come from the company settings. An exception stops the copy, and the
            // labels not yet reached keep their previous text.
            try
            {
                labelTrackDate1.Text = cCompany.CustTrackDate1Label;
                labelTrackDate2.Text = cCompany.CustTrackDate2Label;
                labelTrackDate3.Text = cCompany.CustTrackDate3Label;
                labelTrackDate4.Text = cCompany.CustTrackDate4Label;
                labelTrackDate5.Text = cCompany.CustTrackDate5Label;

                labelUDF1.Text = cCompany.CustUDF1Label;
                labelUDF2.Text = cCompany.CustUDF2Label;
                labelUDF3.Text = cCompany.CustUDF3Label;
            }
            catch
            { }
        }

        private void editTrackDate2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    editTrackDate2.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void editTrackDate3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    editTrackDate3.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void editTrackDate4_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    editTrackDate4.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void editTrackDate5_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    editTrackDate5.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void lookupReferalType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) // Clear Button
                {
                    lookupReferalType.EditValue = null; // Clear Value
                }
            }
            catch
            {
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Service orders load only when their tab is selected, not when the form opens.
            if (e.Page == tabServiceOrder)
            {
                LoadServiceOrders();
            }
        }

        private void checkServiceViewCompleted_CheckedChanged(object sender, EventArgs e)
        {
            // The completed-orders choice is kept in serviceViewCompleted before LoadServiceOrders
            // is called.
            serviceViewCompleted = checkServiceViewCompleted.Checked;
            LoadServiceOrders();
        }

        private void buttonServiceDateFilter_Click(object sender, EventArgs e)
        {
            SetDateFilter();
            LoadServiceOrders();
        }

        /// <summary>
        /// Turns the filter dialog's choice into serviceStart and serviceEnd and shows the range in
        /// the label. Cases 1 to 4 start at midnight today minus 30, 60, 90 or 120 days and end
        /// now. Case 5 uses the saved range from the company settings. Case 0 and any other result
        /// mean all time, from a fixed early start until now.
        /// </summary>
        private void SetDateFilter()
        {
            int aResult = Filter_Forms.xFilterForm4a.ShowForm();
            string aFilter = "";
            switch (aResult)
            {
                case 0:
                    serviceStart = new DateTime(2011, 1, 1);
                    serviceEnd = DateTime.Now;
                    aFilter = "All Time";
                    break;

                case 1:
                    serviceStart = DateTime.Today.AddDays(-30);
                    serviceEnd = DateTime.Now;
                    aFilter = "Past 30 Days";
                    break;

                case 2:
                    serviceStart = DateTime.Today.AddDays(-60);
                    serviceEnd = DateTime.Now;
                    aFilter = "Past 60 Days";
                    break;

                case 3:
                    serviceStart = DateTime.Today.AddDays(-90);
                    serviceEnd = DateTime.Now;
                    aFilter = "Past 90 Days";
                    break;

                case 4:
                    serviceStart = DateTime.Today.AddDays(-120);
                    serviceEnd = DateTime.Now;
                    aFilter = "Past 120 Days";
                    break;

                case 5:
                    serviceStart = CompanySettings.Default.mDateFilter1start;
                    serviceEnd = CompanySettings.Default.mDateFilter1end;
                    aFilter = serviceStart.ToShortDateString() + " to " + serviceEnd.ToShortDateString();
                    break;

                default:
                    serviceStart = new DateTime(2011, 1, 1);
                    serviceEnd = DateTime.Now;
                    aFilter = "All Time";
                    break;
            }

            labelServiceFilter.Text = aFilter;
        }

        private void buttonServiceViewDetails_Click(object sender, EventArgs e)
        {
            if (mSoHeader.Count < 0) return;

            try
            {
                // The focused row handle is mapped to a data source index before indexing
                // mServiceHeader. Any exception, including one from the editor, is swallowed.
                ServiceHeader SERVICE = mServiceHeader[mServiceHeaderGV.GetDataSourceRowIndex(mServiceHeaderGV.FocusedRowHandle)];
                // The editor result goes into the shared aResult field, which
                // EvaluateServiceEditResult reads next, so these two lines must stay in this
                // order.
                aResult = xServiceOrderEdit.ShowForm(mPersMgr, SERVICE);
                EvaluateServiceEditResult();

            }
            catch
            {
            }
        }

        private void EvaluateServiceEditResult()
        {
            // On Close or Saved the list is reloaded, the grid is bound again to mServiceHeaderBS
            // and then refreshed. Any other result leaves the grid unchanged.
            if (aResult == cServiceEditReturn.Close)
            {
                LoadServiceOrders();

                mServiceHeaderGC.DataSource = mServiceHeaderBS;


                mServiceHeaderGC.Refresh();

                mServiceHeaderGC.RefreshDataSource();
                this.Refresh();
            }
            else if (aResult == cServiceEditReturn.Saved)
            {
                LoadServiceOrders();
                mServiceHeaderGC.DataSource = mServiceHeaderBS;
                mServiceHeaderGC.Refresh();

                mServiceHeaderGC.RefreshDataSource();
                this.Refresh();
            }

            
        }

        protected override void Dispose(bool disposing)
        {
            // The form's components are released only on an explicit dispose, not from a
            // finalizer, and base.Dispose still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
