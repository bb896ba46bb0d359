/*
 * Finishing stage of the sale coupon wizard: it writes pending edits to the database, turns the
 * finish click into coupon creation, and opens item previews for each filter. SaveAllChanges sends
 * added and modified entities through the shared persistence manager in one batch and passes
 * failed entities to the helper for logging and correction. In demo mode or when disconnected it
 * begins a checkpoint instead of saving. The three preview buttons differ only in the filter they
 * pass.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards {
	public partial class xSaleCouponWizardV2 : XtraForm {
		/// <summary>
		/// Returns at once when the manager holds no pending changes.
		/// </summary>
		void SaveAllChanges() {
            if (mPersMgr.HasChanges()) {
                if (mPersMgr.IsConnected) {
                    if (CompanySettings.Default.isDemoVersion) {
                        // In demo mode the edits stay pending under a checkpoint and nothing is
                        // written to the database.
                        mPersMgr.BeginCheckpoint();
                        return;
                    }

                    try {
                        // Gathers added entities first and then appends modified ones, so a single
                        // SaveChanges call writes both; deleted rows are not collected here.
                        EntityList<Entity> mList = new EntityList<Entity>();
                        mList.ReplaceRange(mPersMgr.GetEntities(System.Data.DataRowState.Added));
                        mList.AddRange(mPersMgr.GetEntities(System.Data.DataRowState.Modified));
                        SaveResult saveResult = mPersMgr.SaveChanges(mList);
                        if (saveResult.EntitiesWithErrors != null && saveResult.EntitiesWithErrors.Count >= 0) {
                            if (saveResult.Exception != null)
                                cPersistenceHelper.WriteExceptionLog(saveResult.Exception.Message, saveResult.Exception.StackTrace);
                            // Passes the failed entities to the helper so it can correct them in
                            // the manager.
                            cPersistenceHelper.SaveErrorCorrect(mPersMgr, saveResult.EntitiesWithErrors);
                        }
                    }
                    catch (PersistenceManagerSaveException ex) {
                        cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                        String ExceptionString = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        String SaveExceptionString = ex.SaveResult.Exception.ToString();
                        // The not-connected message gets a short notice, while any other save
                        // exception is shown in full.
                        if (ex.SaveResult.Exception.ToString() == ExceptionString)
                            XtraMessageBox.Show("Exception Caught");
                        else
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                        if (ex.SaveResult.EntitiesWithErrors.Count > 0) {
                            if (ex.SaveResult.Exception != null)
                                cPersistenceHelper.WriteExceptionLog(ex.SaveResult.Exception.Message, ex.SaveResult.Exception.StackTrace);
                            cPersistenceHelper.SaveErrorCorrect(mPersMgr, ex.SaveResult.EntitiesWithErrors);
                        }
                    }
                }
                else {
                    // The log entry records the time of the failed save attempt.
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    mPersMgr.BeginCheckpoint();
                }
            }
        }

		/// <summary>
		/// The CancelEventArgs is left untouched, so this handler does not stop the wizard from
		/// finishing.
		/// </summary>
		private void wizardControl1_FinishClick(object sender, CancelEventArgs e) {
			CreateSaleCoupons();
        }

		private void buttonQtyFilterPreview_Click(object sender, EventArgs e){
			// Uses the quantity filter together with the current promo name, sale flag and
			// whole-record option.
			xSaleCouponPreviewItems.ShowForm(mPersMgr, qtySaleFilter, textPromoName.Text, mIsSale, checkTypeWholeRec.Checked);
		}
        
		private void buttonComboFilterPreview1_Click(object sender, EventArgs e) {
            xSaleCouponPreviewItems.ShowForm(mPersMgr, comboSaleFilter, textPromoName.Text, mIsSale, checkTypeWholeRec.Checked);
        }

        private void buttonComboFilterPreview2_Click(object sender, EventArgs e) {
            xSaleCouponPreviewItems.ShowForm(mPersMgr, comboSaleComboFilter, textPromoName.Text, mIsSale, checkTypeWholeRec.Checked);
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
