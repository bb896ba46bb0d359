/*
 * Shows one AP payment in a modal dialog and lets the user reverse it. ShowForm builds the form,
 * shows it modally and disposes it. On Load, an entity list holding just the passed payment
 * becomes the binding source's data, so the bound editors display that payment's fields. Reverse
 * asks for confirmation, marks the payment reversed and adds its amount back to the vendor's AP
 * balance. It then saves through the caller's persistence manager and closes the form.
 */
using System;

using IdeaBlade.Persistence;

using Model;

namespace WindowsApplication2
    {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.UI;
    using IdeaBlade.UI.WinForms;
    using Model;

    public partial class xAPPaymentDetail : XtraForm
        {
        /// <summary>
        /// Supplied by the caller and shared, so SaveAllChanges commits every pending change it
        /// holds, not only this form's edits.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<APPayment> mAPPayment;
        private APPayment aPayment;

        public xAPPaymentDetail(PersistenceManager pPersMgr, APPayment pAPPayment)
            {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - AP Payment Detail";
            // Hook persistence manager.
            mPersMgr = pPersMgr;
            this.aPayment = pAPPayment;
            }

        /// <summary>
        /// Returns true whatever the dialog result is. The form is disposed explicitly because a
        /// form shown with ShowDialog is only hidden when it closes.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, APPayment pAPPayment)
            {

            xAPPaymentDetail apAPPaymentDetailForm = new xAPPaymentDetail(pPersMgr, pAPPayment);
            DialogResult result;
            result = apAPPaymentDetailForm.ShowDialog();
            apAPPaymentDetailForm.Dispose();
            return true;

            }        


        private void xAPPaymentDetail_Load(object sender, EventArgs e)
            {
            // Order matters: LoadData adds to the list that ConfigureBindingSources creates, so
            // reversing them would dereference a null list.
            this.ConfigureBindingSources();
            this.LoadData();
            }


        private void ConfigureBindingSources()
            {
            // A single-item list makes the payment the binding source's current item.
            this.mAPPayment = new EntityList<APPayment>();
            mAPPaymentBS.DataSource = this.mAPPayment;
            }

        private void LoadData()
            {
            mAPPayment.Add(this.aPayment);
            
            }

        private void mCloseButton_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        private void ReversePayment()
            {
            string msg = "Do you want to reverse this AP Payment?";
            msg = msg + Environment.NewLine;
            msg = msg + "This cannot be undone.";
            DialogResult dialogResult = XtraMessageBox.Show(msg, "Confirm Reverse", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
                {
                // Amount and APBalance are nullable; reading Value on a null one throws before
                // anything changes. For example, an amount of 250 on a balance of 1000 leaves the
                // balance at 1250.
                decimal amt = aPayment.Amount.Value;
                aPayment.IsReversed = true;
                aPayment.Vendor.APBalance = aPayment.Vendor.APBalance.Value + amt;
                SaveAllChanges();
                this.Close();
                }
            }
        
        private void mReverseButton_Click(object sender, EventArgs e)
            {
            ReversePayment();
            }

        private void SaveAllChanges()
            {
            // With no pending changes nothing is saved or checkpointed.
            if (mPersMgr.HasChanges())
                {
                if (mPersMgr.IsConnected)
                    {
                    // In the demo version, as when disconnected, changes are only checkpointed in
                    // memory rather than written to the database.
                    if (CompanySettings.Default.isDemoVersion)
                        {
                        mPersMgr.BeginCheckpoint();
                        }
                    else
                        {
                        // A failed save shows a message box and is not rethrown. The caller still
                        // closes the form, and the edited entities stay changed in memory.
                        try
                            {
                            // All pending changes are saved, including the payment and its vendor's balance.
                            mPersMgr.SaveChanges();
                            }
                        catch (PersistenceManagerSaveException ex)
                            {
                            string exc1 = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string exc2 = ex.SaveResult.Exception.ToString();
                            if (ex.SaveResult.Exception.ToString() == exc1)
                                {
                                XtraMessageBox.Show("Exception Caught");
                                }
                            else
                                {
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                                }
                            }
                        }
                    }
                else
                    {
                    //auto save since database is not connected
                    mPersMgr.BeginCheckpoint();
                    }
                }
            else
                {
                // No pending changes, so nothing to save...
                }
            }
        }
    }
