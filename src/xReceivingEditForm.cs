/*
 * Receives stock against one purchase order, the one picked by the location and PO number held in
 * CompanySettings. On load the form fills entity lists from the persistence manager, shows the PO
 * lines in a grid whose binding source follows the current PO header's PODetails, and opens a
 * checkpoint. The user types quantities into each line's QtyReceiveTemp. SaveReceiving then makes
 * one ReceivingHeader and, through GetReceivedQty, a ReceivingDetail for each line with a positive
 * quantity, plus store quantity, average cost, audit and serial number changes, and SaveAllChanges
 * writes them. GetReceivedQty passes the current line to the detail builders through shared fields
 * (mItemNum, mQty, mCost, mNotes, ItemDescription), and those builders record the newest detail in
 * mDetail; cancel or any caught failure rolls back to the checkpoint.
 */
using System;
using System.Collections; 
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Model;

using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;

using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.UI.WinForms.DotnetControls;

namespace WindowsApplication2 {
	public partial class xReceivingEditForm : DevExpress.XtraEditors.XtraForm {

		#region Internal Columns

		#endregion Internal Columns

		#region Constructors

        /// <summary>
        /// Keeps the persistence manager that every query and save on this form uses. The title set
        /// here is replaced during Load.
        /// </summary>
        public xReceivingEditForm(PersistenceManager passedin)
        {
			InitializeComponent();
			mPersMgr = passedin;
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += CompanySettings.Default.ProgramVersionName;
		}

		/// <summary>
		/// The size and position arguments are only stored here. SetFormSizeAndLocation applies
		/// them during Load, and a value of zero leaves the designer setting in place.
		/// </summary>
		public xReceivingEditForm(PersistenceManager passedin, int w, int h, int x, int y)
        {
			InitializeComponent();
			mPersMgr = passedin;
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += CompanySettings.Default.ProgramVersionName;
			mWidth = w;
			mHeight = h;
			mX = x;
			mY = y;
		}

		#endregion Constructors

		#region Event Handlers

        /// <summary>
        /// The calls run in a fixed order. The lists must exist before LoadData fills them, and the
        /// PO header must be loaded before LoadHeaderInfo reads mPOHeaderBS.Current.
        /// DefaultQtyReceived runs before BeginCheckpoint, so a later rollback does not undo the
        /// zeroed quantities or the copied notes. mFallback records the open time so that rollback
        /// paths can hand it to ResetAsyncCutoffTimes.
        /// </summary>
        private void xReceivingEditForm_Load(object sender, EventArgs e)
        {
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += " - Receive with Purchase Order";
			tempIdCount = 0;
			// The caption of the store label depends on whether the manager talks to a remote
			// persistence service.
			if (mPersMgr.UsesRemotePersistenceService) {
				mCompanyAddressStoreNumLabelControl.Text = "Station Name";
			} else {
				mCompanyAddressStoreNumLabelControl.Text = "Workstation";
			}
			InitializePersistanceManager();
			SetFormSizeAndLocation();
			mCompanyCode = (int) ((EmployeeDataRow) CommonUser.CurrentUser).CompanyCode.Value;
			ConfigureBindingSources();
			LoadData();
			LoadHeaderInfo();
			DefaultQtyReceived();
			aTempSNs = new ArrayList();
			mFallback = DateTime.Now;
			// This checkpoint is the point that Cancel and the error paths roll back to, so it
			// covers only the edits made after the form has loaded.
			mPersMgr.BeginCheckpoint();
			RestoreSavedLayout();
			SetShowPriceComboBox();
			SetFieldNames();
			LoadInventory();
			GetTotalQuantity();
			isFinalizePo = false;
		}

		#endregion Event Handlers

		#region Internal Methods

		private void InitializePersistanceManager()
        {
		}

		/// <summary>
		/// Creates a fresh, empty list for each entity type and attaches the bound ones to their
		/// binding sources. mInventory, mPODetail, mCompanyLocation, mInvSn, mInvStyle, mInvAvgCost
		/// and mInvQtyAudit are not bound to any control. Each call replaces every list, so
		/// anything collected in the old lists is no longer referenced by the form afterwards.
		/// </summary>
		private void ConfigureBindingSources()
        {
			mPOHeader = new EntityList<POHeader>();
			mPOHeaderBS.DataSource = mPOHeader;
			
			mReceiveHeader = new EntityList<ReceivingHeader>();
			mReceiveHeaderBS.DataSource = mReceiveHeader;
			
			mReceiveDetail = new EntityList<ReceivingDetail>();
			mReceiveDetailBS.DataSource = mReceiveDetail;

			mInventory = new EntityList<Inventory>();
			
			mInvStoreQty = new EntityList<InvStoreQuantity>();
			mInvStoreQtyBS.DataSource = mInvStoreQty;
			
			mVendor = new EntityList<Vendor>();
			mVendorBS.DataSource = mVendor;
			
			mPODetail = new EntityList<PODetail>();

			mCompanyLocation = new EntityList<CompanyLocation>();

			mSODetail = new EntityList<SODetail>();
			mSODetailBS.DataSource = mSODetail;

			mInvSn = new EntityList<InvSN>();
			mInvStyle = new List<cInvStyle>();
			mInvAvgCost = new EntityList<InvAvgCost>();
			mInvQtyAudit = new EntityList<InvQtyAudit>();
		}//end ConfigureBindingSources

		/// <summary>
		/// The PO header query filters on both location and PO number. The receiving header and
		/// detail queries filter on location only, so they load every receipt for that location,
		/// and GetNewReceiveNum later counts those headers.
		/// </summary>
		private void LoadData()
        {
			//*** set POHeader Query
			RdbQuery query = new RdbQuery(typeof(POHeader));
			string field = "LocationId";
			query.AddClause(field, EntityQueryOp.EQ, CompanySettings.Default.mSelectedPOLocation.ToString());
			query.AddClause("PONum", EntityQueryOp.EQ, CompanySettings.Default.mSelectedPONum); 
			// ReplaceRange swaps out the list contents, so running this again on reconnect does
			// not duplicate rows.
			mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(query));

			//*** set Receive Header Query
			RdbQuery queryReceiveHeader = new RdbQuery(typeof(ReceivingHeader));
			queryReceiveHeader.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mSelectedPOLocation.ToString());
			mReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(queryReceiveHeader));

			RdbQuery queryReceiveDetail = new RdbQuery(typeof(ReceivingDetail));
			queryReceiveDetail.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mSelectedPOLocation.ToString());
			mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(queryReceiveDetail));

			mInvStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, CompanySettings.Default.InvGroupId));

			mVendor.ReplaceRange(cPersistenceHelper.GetVendor_All(mPersMgr));
			mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.mSelectedPOLocation.ToString()));
		}

		/// <summary>
		/// Loads the Inventory rows linked through PODetail to this PO's header, limited by the
		/// company code clause. By default the query reads only the entity cache. It goes to the
		/// data source only when some line in mPODetail has an ItemNum but an empty ItemNumber. At
		/// load time mPODetail is still empty, so that first call reads the cache only.
		/// </summary>
		private void LoadInventory()
        {
			QueryStrategy qStrat = QueryStrategy.CacheOnly;
			Predicate<PODetail> isNum = delegate(PODetail pDetail)
			{
				if (pDetail.ItemNum.HasValue &
				    pDetail.ItemNumber == "")
					return true;
				else
					return false;
			};

			List<PODetail> bAdd = mPODetail.FindAll(isNum);
			if (bAdd.Count > 0)
				qStrat = QueryStrategy.Normal;
			
			RdbQuery invquery = new RdbQuery(typeof(Inventory));
			invquery.AddClause(cPersistenceHelper.CompanyCodeClause);
			RdbSubquery subquery = invquery.AddSubquery(EntityRelations.Inventory_PODetail);
			RdbSubquery subqHeader = subquery.AddSubquery(EntityRelations.POHeader_PODetail);
			subqHeader.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, CompanySettings.Default.mSelectedPOLocation.ToString());
			subqHeader.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.EQ, CompanySettings.Default.mSelectedPONum);

			mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(invquery, qStrat));
		}

		/// <summary>
		/// Reads mPOHeaderBS.Current, so LoadData must already have found the header. A PO that has
		/// an SOId sets isSO, and GetReceivedQty then keeps the sales order lines in step with what
		/// is received.
		/// </summary>
		private void LoadHeaderInfo() 
        {
			mLocationIdTB.Text = ((POHeader)mPOHeaderBS.Current).LocationId;
			mPONumTB.Text = ((POHeader)mPOHeaderBS.Current).PONum.ToString();
			mVendorCodeTB.Text = ((POHeader)mPOHeaderBS.Current).VendorCode;
			mAddressIdTB.Text = ((POHeader)mPOHeaderBS.Current).AddressId.ToString();
			
			if (((POHeader)mPOHeaderBS.Current).SOId.HasValue) {
				isSO = true;
				LoadSODetails((POHeader) mPOHeaderBS.Current);
			}
			
			checkPrintDocOnReceive.Checked = WkstSettings.Default.PrintOnReceive;
			// The freight box starts at the PO header's freight. Any edit to it calls
			// GetTotalQuantity through the EditValueChanged handler.
			mTotalFreightTextEdit.Text = cConvert.ToString(((POHeaderDataRow) ((POHeader) mPOHeaderBS.Current)).Freight);
		}//end private LoadHeaderInfo()

		/// <summary>
		/// Grid captions come from the company's configurable field labels rather than the designer
		/// text.
		/// </summary>
		private void SetFieldNames()
        {
			colInventory.Caption = cCompany.Description2Label;
			colInventory1.Caption = cCompany.Description3Label;
			colInventory2.Caption = cCompany.Description4Label;
			colItemAttribute.Caption = cCompany.AttributeLabel;
			colAttr2.Caption = cCompany.Attribute2Label;
		}

		/// <summary>
		/// Copies the sales order lines into mSODetail, which feeds mSODetailBS. GetReceivedQty
		/// searches that binding source by ItemNum.
		/// </summary>
		private void LoadSODetails(POHeader aHeader)
        {
			for (int i = 0; i < aHeader.SOHeader.SODetails.Count; i++) {
				mSODetail.Add(aHeader.SOHeader.SODetails[i]);
			}
		}

		/// <summary>
		/// Walks the PO lines by moving mPODetailBS, because each step reads Current. It zeroes
		/// every pending receive quantity and seeds ReceiveNotes from the PO line's Notes.
		/// </summary>
		private void DefaultQtyReceived()
		{
			int aCurrPos = mPODetailBS.Position;
			mPODetailBS.MoveFirst();
			for (int i = 0; i < mPODetailBS.Count; i++) {
				((PODetail)mPODetailBS.Current).QtyReceiveTemp = Convert.ToDecimal(0);
				((PODetail)mPODetailBS.Current).ReceiveNotes = ((PODetail)mPODetailBS.Current).Notes;
				mPODetailBS.MoveNext();
			}
		}

		/// <summary>
		/// Shows the form as a modal dialog and disposes it afterwards. The result is true whatever
		/// the dialog returns.
		/// </summary>
		public static bool EditReceiving(PersistenceManager passedin)
		{
           	xReceivingEditForm aForm = new xReceivingEditForm(passedin);
			DialogResult dr = aForm.ShowDialog();
			aForm.Dispose();
			return true;
		}

		/// <summary>
		/// Same as the overload above, but passes the caller's size and position through to the
		/// form.
		/// </summary>
		public static bool EditReceiving(PersistenceManager passedin, int w, int h, int x, int y)
		{
			xReceivingEditForm aForm = new xReceivingEditForm(passedin, w, h, x, y);
			DialogResult dr = aForm.ShowDialog();
			aForm.Dispose();
			return true;
		}

		/// <summary>
		/// Toggles the connection. When the form is connected, it disconnects and clears both
		/// flags. Otherwise it connects to the persistence server if needed and checks the
		/// "Default" data source key; only Ready rebuilds the lists and reloads the data, and any
		/// other status shows the no-connection message.
		/// </summary>
		private void ConnectOrDisconnect() {
			if (mConnectedToDatabase)
            {
				mPersMgr.Disconnect();
				mConnectedToDatabase = false;
				mConnectedToPersistenceServer = false;
			}
            else
            {
				if (!mConnectedToPersistenceServer)
                {
					mPersMgr.Connect();
					// Connect() might not throw an exception, but might still not be connected
					if (!mPersMgr.IsConnected)
                    {
						NoConnectionMessage();
						return;
					}
					mConnectedToPersistenceServer = true;
				}
				mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
				if (mDataSourceKeyStatus == DataSourceKeyStatus.Ready)
                {
					mConnectedToDatabase = true;
					mCompanyCode = (int) ((EmployeeDataRow) CommonUser.CurrentUser).CompanyCode.Value;
					ConfigureBindingSources();
					LoadData();
				} else {
					NoConnectionMessage();
				}
			}
		}

		/// <summary>
		/// Only checks the "Default" data source key. A status other than Ready shows the message,
		/// and nothing is reloaded.
		/// </summary>
		private void CheckConnection()
		{
			mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
			if (mDataSourceKeyStatus == DataSourceKeyStatus.Ready) {
			} else {	NoConnectionMessage();
			}
		}

		private void NoConnectionMessage()
		{
			MessageBox.Show("Connection unavailable \n\nPlease try again later.");
		}

		/// <summary>
		/// Rolls back everything done since the checkpoint opened on load, including headers,
		/// details, inventory and serial changes. Errors from the rollback are swallowed, so the
		/// layout is still saved and the form still closes.
		/// </summary>
		private void mCloseButton_Click(object sender, EventArgs e)
		{
			// rollback to the latest checkpoint
			TraceFns.WriteLineIf(DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
			try {
				isFinalizePo = false;
				mPersMgr.RollbackCheckpoint();
				xMainForm.ResetAsyncCutoffTimes(mFallback);
			}
			catch { }
			SaveCurrentLayout();
			this.Close();
		}

		/// <summary>
		/// This button is Receive Partial, so isFinalizePo stays false and any quantity still due
		/// stays on order. mPODetail is reloaded from the header first because the label buttons
		/// may have narrowed it to the selected rows.
		/// </summary>
		private void mAcceptButton_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try {
				isFinalizePo = false;
				SaveShowPriceComboBox();
				mPODetail.ReplaceRange(((POHeaderDataRow) mPOHeader[0]).PODetails);
				Predicate<PODetail> isAddNum = delegate(PODetail pDetail) {
					if (pDetail.QtyReceiveTemp > 0 & pDetail.QtyReceiveTemp != null)
						return true;
					else
						return false;
				};

				List<PODetail> bAdd = mPODetail.FindAll(isAddNum);
				// The save runs only when at least one line has a positive receive quantity.
				// Otherwise the form shows a message and stays open.
				if (bAdd.Count > 0) {
			  		SaveReceiving();
					// The journal entry is written only for a header added in this session, which
					// AddNewReceiveHeader has just created.
					if (((ReceivingHeader) mHeader).RowState == DataRowState.Added)
						cPersistenceHelper.WriteReceivingToJournal(mPersMgr, mHeader);
					SaveAllChanges();
					SaveCurrentLayout();
					this.Close();
				}
				else {
					string aMessage = "No items being received.";
					DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
				}
			    }
			catch (Exception aExcpt) {
				// Any failure discards the whole attempt by rolling back, then opens a new
				// checkpoint so the user can try again in the same form. The message shown is
				// generic, and the full exception and stack trace go to the trace output.
				try {
					mPersMgr.RollbackCheckpoint();
					mPersMgr.BeginCheckpoint();
					xMainForm.ResetAsyncCutoffTimes(mFallback);
				}
				catch { }
				string aStrErr;
				aStrErr = "Error encountered while processing Receiving.";
				DevExpress.XtraEditors.XtraMessageBox.Show(aStrErr);
				aStrErr = aStrErr + " Error: " + aExcpt.Message + ". ------StackTrace: " + aExcpt.StackTrace;
				TraceFns.WriteLineIf(true, aStrErr);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// This button is Receive n Close PO, so isFinalizePo is true and GetReceivedQty also
		/// releases each line's unreceived remainder from on-order. If the user answers No to the
		/// confirmation, nothing is saved and the form stays open.
		/// </summary>
		private void nSaveCloseButton_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try {
				isFinalizePo = true;
				SaveShowPriceComboBox();
				mPODetail.ReplaceRange(((POHeaderDataRow) mPOHeader[0]).PODetails);
				Predicate<PODetail> isAddNum = delegate(PODetail pDetail) {
					if (pDetail.QtyReceiveTemp > 0 & pDetail.QtyReceiveTemp != null)
						return true;
					else
						return false;
				};

				List<PODetail> bAdd = mPODetail.FindAll(isAddNum);
				if (bAdd.Count > 0) {
					string aMessage = "Should this Purchase Order be closed?";
					aMessage += Environment.NewLine;
					aMessage += "Once closed no more receiving can be done against this Purchase Order.";
					DialogResult result = XtraMessageBox.Show(aMessage, "Confirm", MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes) {
						SaveReceiving();
						// The check box is bound to the header's Inactive field. The header's
						// Inactive and Status are also set directly, through the receiving
						// header's POHeader.
						mInactiveCheckEdit.Checked = true;
						((POHeader)((ReceivingHeader) mReceiveHeaderBS.Current).POHeader).Inactive = true;
						((POHeader)((ReceivingHeader) mReceiveHeaderBS.Current).POHeader).Status = "Closed";
						mInactiveCheckEdit.Focus();
						mSaveCloseButton.Focus();
						if (((ReceivingHeader)mHeader).RowState == DataRowState.Added)
							cPersistenceHelper.WriteReceivingToJournal(mPersMgr, mHeader);
						SaveAllChanges();
						SaveCurrentLayout();
						this.Close();
					}
				}
				else {
					// When nothing is being received, the PO can still be closed, but only if the
					// PO header's QtyDue is zero. In that case no receiving header is created and
					// only the PO status change is saved.
					if (mPOHeader[0].QtyDue == 0) {
						((POHeader)mPOHeader[0]).Status = "Closed";
						((POHeader)mPOHeader[0]).Inactive = true;
						mInactiveCheckEdit.Focus();
						mSaveCloseButton.Focus();
						SaveAllChanges();
						SaveCurrentLayout();
						this.Close();
					} else {
						string aMessage = "No items being received.";
						DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
					}
				}
				    }
			catch (Exception aExcpt) {
				// Same rollback and retry handling as Receive Partial.
				try {
					mPersMgr.RollbackCheckpoint();
					mPersMgr.BeginCheckpoint();
					xMainForm.ResetAsyncCutoffTimes(mFallback);
				}
				catch { }
				string aStrErr;
				aStrErr = "Error encountered while processing Receiving.";
				DevExpress.XtraEditors.XtraMessageBox.Show(aStrErr);
				aStrErr = aStrErr + " Error: " + aExcpt.Message + ". ------StackTrace: " + aExcpt.StackTrace;
				TraceFns.WriteLineIf(true, aStrErr);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Fills every line with its due quantity, then refreshes the totals.
		/// </summary>
		private void mReceiveDueButton_Click(object sender, EventArgs e)
		{
			ReceiveDueItems();
			GetTotalQuantity();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			GenerateLabels();
		}

		/// <summary>
		/// Print Labels All: resets mPODetail to all PO lines before opening the multi-label form.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			PullAllDetails();
			GenerateMultiLablesAlt();
		}

		/// <summary>
		/// Print Labels Sel: narrows mPODetail to the grid selection. Later totals cover only those
		/// rows until mPODetail is reloaded.
		/// </summary>
		private void simpleButton3_Click(object sender, EventArgs e)
		{
			PullSelDetails();
			GenerateMultiLablesAlt();
		}

		// save changes
		private void SaveAllChanges() {
			// The main form's timer is stopped for the save and restarted on every path.
			xMainForm.timerControlStop = true;
			// Nothing is written when the manager has no pending changes. In the demo version,
			// changes are never saved; a new checkpoint is opened instead and the method returns.
			if (mPersMgr.HasChanges()) {
				if (mPersMgr.IsConnected) {
                    if (CompanySettings.Default.isDemoVersion) {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;
                    }
                    SaveResult result;
					try {
						// The persistence order comes from cPersistenceHelper on each attempt,
						// including the retry started from SaveErrorCorrect.
						mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
						result = mPersMgr.SaveChanges();
						// A save can come back without throwing but still list entities that
						// failed. Those are logged and handed to SaveErrorCorrect. If changes are
						// still pending after that, the method throws, and the caller catches this
						// and rolls back.
						if (result.EntitiesWithErrors != null) {
							TraceFns.WriteLineIf(true, "Save Result: Error. Number of entities with errors: " + result.EntitiesWithErrors.Count);
							if (result.EntitiesWithErrors.Count > 0) {
								if (result.Exception != null) {
									TraceFns.WriteLineIf(true, "Save Result: Error. Message: " + result.Exception.Message + "------ StackTrace: " + result.Exception.StackTrace);
									cPersistenceHelper.WriteExceptionLog(result.Exception.Message, result.Exception.StackTrace);
									string aException = result.Exception.ToString();
									TraceFns.WriteLineIf(true, aException);
								}
								SaveErrorCorrect(result.EntitiesWithErrors);
								if (mPersMgr.HasChanges()) {
									xMainForm.timerControlStart = true;
									throw new Exception("Errors saving changes to database.");
								}
							}
						}
					}
					catch(PersistenceManagerSaveException pmse) {
						// A PersistenceManagerSaveException is logged and shown, then rethrown
						// wrapped. The caller therefore rolls back in this case too.
						cPersistenceHelper.WriteExceptionLog(pmse.Message, pmse.StackTrace);
						string aStrMsg = ("Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save");
						string aStrErr = pmse.SaveResult.Exception.ToString();
						// The message text is compared exactly to tell the not-connected failure
						// apart from other save errors.
						if (pmse.SaveResult.Exception.ToString() == aStrMsg)
							DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
						else
							DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" + pmse.SaveResult.Exception.ToString());
						xMainForm.timerControlStart = true;
						throw new Exception("Errors saving changes to database.", pmse);
					}
				}
				else {
					// With no connection, the failure is only logged and a new checkpoint is
					// opened. The changes stay pending in the manager and no exception reaches the
					// caller.
					cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
					mPersMgr.BeginCheckpoint();
				}
			}
			xMainForm.timerControlStart = true;
		}//end SaveChanges

		/// <summary>
		/// This calls SaveAllChanges once more when the helper or one of the checks below flags a
		/// correction. A retry that still reports errored entities is not retried again.
		/// </summary>
		private void SaveErrorCorrect(IList<Entity> entitiesWithErrors)
        {
			// The helper makes the first decision on correctError. Each errored entity is then
			// checked, and an exception while checking one entity is swallowed. A ReceivingDetail
			// whose error names the header foreign key gets new keys from mHeader only when its
			// LocationId is null; if LocationId is set, only the persistence order is reset. An
			// InvAvgCost with any foreign key error always marks a retry. mSaveRetrying makes sure
			// that the nested SaveAllChanges call cannot start a second retry, and the finally
			// block clears the flag even if the retry throws.
			bool correctError = false;
           	correctError = cPersistenceHelper.SaveErrorCorrect(mPersMgr, entitiesWithErrors);
			foreach (Entity entWithErr in entitiesWithErrors) {
				if (entWithErr.GetType() == typeof(ReceivingDetail)) {
					try {
						ReceivingDetail aReceiveDetail = (ReceivingDetail) entWithErr;
					if (aReceiveDetail.RowError.Contains("conflicted with the FOREIGN KEY constraint")) {
						if (aReceiveDetail.RowError.Contains("FK_ReceivingDetail_ReceivingHeader")) {
							if (aReceiveDetail.LocationId != null) {
								mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
							} else if (mHeader != null) {
								aReceiveDetail.LocationId = mHeader.LocationId;
								aReceiveDetail.ReceivingNum = mHeader.ReceivingNum; 
								correctError = true;
							}
						}
					}
					}
					catch { }
				}
 
				if (entWithErr.GetType() == typeof(InvAvgCost)) {
					try {
						InvAvgCost aInvAvgCost = (InvAvgCost) entWithErr;
					if (aInvAvgCost.RowError.Contains("conflicted with the FOREIGN KEY constraint")) {
						mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
						correctError = true;
					}
					}
					catch { }
				}
			}
			if(correctError && !mSaveRetrying) {
				mSaveRetrying = true;
				try {
					SaveAllChanges();
				} finally {
					mSaveRetrying = false;
				}
			}
		}

		/// <summary>
		/// Commits pending edits, then creates the receiving header. The location comes from the PO
		/// header, the PO number and address id are parsed from the header text boxes, and the
		/// employee and vendor come from the PO. The header is stored in mHeader and made Current
		/// with MoveLast, because AddNewReceiveDetail reads the header from
		/// mReceiveHeaderBS.Current.
		/// </summary>
		private void AddNewReceiveHeader()
        {
			if (mReceiveHeader == null) {
               	ConfigureBindingSources();
			} else {
				mReceiveHeaderBS.EndEdit();
			}
			POHeader aPOHeader = (POHeader) mPOHeaderBS.Current;

			// create and add the new header
            ReceivingHeader aHeader = ReceivingHeader.Create(
               mPersMgr,
               aPOHeader.LocationId,
               GetNewReceiveNum(),
               mLocationIdTB.Text,
               cConvert.ToInt64(mPONumTB.Text),
			   cConvert.ToInt64(mAddressIdTB.Text),
               aPOHeader.EmployeeId.Value,
               aPOHeader.VendorCode);

			// tempIdCount is increased once for each entity this form creates.
			tempIdCount += 1;
			aHeader.POId = aPOHeader.Id;
			mHeader = aHeader;
			
			mReceiveHeader.Add(aHeader);

			mReceiveHeaderBS.MoveLast();
		}//end public AddNewReceiveHeader

		/// <summary>
		/// Builds one receiving detail from the shared fields that GetReceivedQty has just set, and
		/// attaches it to the current receiving header. OldAvgCost and OldLastCost are captured
		/// before UpdateInventoryAlt changes the costs. FlashItemNum is read from the current PO
		/// line, so mPODetailBS must still be on the line being processed. Returns false when the
		/// inventory update, serial linking or list add throws. An exception from Create propagates
		/// instead.
		/// </summary>
		private bool AddNewReceiveDetail()
        {
			if (mReceiveDetail == null) {
				ConfigureBindingSources();
			} else {
				mReceiveDetailBS.EndEdit();
			}

			ReceivingHeader aHeader = (ReceivingHeader) mReceiveHeaderBS.Current;

			// create and add the new detail
            ReceivingDetail aDetail = ReceivingDetail.Create(
				mPersMgr,
				aHeader.LocationId,
                aHeader.ReceivingNum.Value,
				mItemNum,
				mQty,
				"",
				ItemDescription,
				aHeader.CompanyLocation.InvGroupId.Value);

			tempIdCount += 1;
			mDetail = aDetail;
			aDetail.OldAvgCost = aDetail.Inventory.AvgCost;
			aDetail.OldLastCost = aDetail.Inventory.LastCost;
			aDetail.Cost = mCost;
			aDetail.OrigCost = mCost;
			// For example, a cost of 2.50 and a quantity of 4 give an ExtCost of 10.00. The same
			// amount is added to aTotalCost, which later becomes the header total and is added to
			// the vendor's AP balance.
			aDetail.ExtCost = (mCost * mQty);
			aDetail.Freight = 0;
			aDetail.Notes = mNotes;
			aDetail.FlashItemNum = ((PODetail) mPODetailBS.Current).FlashItemNum;
			aTotalCost += aDetail.ExtCost.Value;
           	try { 
				UpdateInventoryAlt(aDetail.Inventory, mQty, aDetail, aHeader.CompanyLocation.InvGroupId.Value);
				CycleTempSNs(mDetail);
				mReceiveDetail.Add(aDetail);
				mReceiveDetailBS.MoveLast();
			}
			catch {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Handles one style child. It uses the child's own ItemNum and Quantity, but the cost and
		/// notes of the parent PO line held in mCost and mNotes. FlashItemNum is not set here. Any
		/// exception is rethrown to GetReceivedQty.
		/// </summary>
		private void AddNewReceiveDetailStyle(cInvStyle pInvStyle)
        {
			try {
				if (mReceiveDetail == null)
					ConfigureBindingSources();
				else
					mReceiveDetailBS.EndEdit();

				ReceivingHeader aHeader = (ReceivingHeader) mReceiveHeaderBS.Current;

				// create and add the new detail
				ReceivingDetail aDetail = ReceivingDetail.Create(
					mPersMgr,
					aHeader.LocationId,
					aHeader.ReceivingNum.Value,
					cConvert.ToInt64(pInvStyle.ItemNum),
					pInvStyle.Quantity,
					"",
					ItemDescription,
					aHeader.CompanyLocation.InvGroupId.Value);

				tempIdCount += 1;
				mDetail = aDetail;
				aDetail.OldAvgCost = aDetail.Inventory.AvgCost;
				aDetail.OldLastCost = aDetail.Inventory.LastCost;
				aDetail.Cost = mCost;
				aDetail.OrigCost = mCost;
				aDetail.ExtCost = (mCost * pInvStyle.Quantity);
				aDetail.Freight = 0;
				aDetail.Notes = mNotes;
				aTotalCost += aDetail.ExtCost.Value;
				UpdateInventoryAlt(aDetail.Inventory, pInvStyle.Quantity, aDetail, aHeader.CompanyLocation.InvGroupId.Value);
				CycleTempSNs(mDetail);
				mReceiveDetail.Add(aDetail);
				mReceiveDetailBS.MoveLast();
			}
			catch {
				throw;
			}
		}

		private void ProcessStyleItem()
        {
			PODetail aDetail = (PODetail) mPODetailBS.Current;
			Predicate<cInvStyle> iStyle = delegate(cInvStyle vInvStyle)
			{
				return vInvStyle.StyleParentItemNum.Equals(aDetail.ItemNum);
			};
			List<cInvStyle> outList = mInvStyle.FindAll(iStyle);
			foreach (cInvStyle aInvStyle in outList) {
				AddNewReceiveDetailStyle(aInvStyle);
			}
		}

		/// <summary>
		/// Only acts on a positive quantity for a style main item. It opens the style entry form
		/// and replaces the line's quantity with the sum of the style quantities; for example, 3
		/// plus 2 gives 5. Entries from an earlier entry for the same parent are removed first, so
		/// entering the line again does not double the style rows.
		/// </summary>
		private void CheckStyleItem(PODetail aDetail)
        {
			if (aDetail.QtyReceiveTemp > 0 && aDetail.QtyReceiveTemp != null) {
				if (aDetail.Inventory.IsStyleMainItem == true) {
					List<cInvStyle> aInvStyle = xReceiveStyleItem.ShowForm(mPersMgr, aDetail);
					decimal aTotal = 0;
					foreach (cInvStyle aStyle in aInvStyle) {
						aTotal = aTotal + cConvert.ToDecimal(aStyle.Quantity);
					}
					aDetail.QtyReceiveTemp = aTotal;
					
					Predicate<cInvStyle> iStyle = delegate(cInvStyle vInvStyle)
					{
						return vInvStyle.StyleParentItemNum.Equals(aDetail.ItemNum);
					};
					List<cInvStyle> outList = mInvStyle.FindAll(iStyle);
					if (outList.Count > 0) {
						foreach (cInvStyle aStyle in outList) {
							mInvStyle.Remove(aStyle);
						}
					}
					mInvStyle.AddRange(aInvStyle);
				}
			}
		}

		private void UpdateInventory(long ItemNum, decimal Qty, ReceivingDetail pDetail)
        {
		}
		
		private void UpdateInventoryAlt(long ItemNum, decimal Qty, ReceivingDetail pDetail)
        {
		}
		
		/// <summary>
		/// Reloads inventory, then finds the store quantity record for this company and inventory
		/// group. A UOM sub item scales the quantity, so 2 received with a multiplier of 12 moves
		/// 24 units. The scaled quantity is converted to whole units with Convert.ToInt64, which
		/// rounds to the nearest integer, with halves going to even.
		/// </summary>
		private void UpdateInventoryAlt(Inventory pInventory, decimal Qty, ReceivingDetail pDetail, long pInvGroupId)
        {
			LoadInventory();
			
			InvStoreQuantity aInvQty= pInventory.GetStoreQtyRecord(mPersMgr, cCompany.CompanyCode, pInvGroupId);
			
			// if this is a UOM item, calc the UOM qty
			if (pInventory.IsUOMSubItem == true)
				Qty = Qty * cConvert.ToDecimal(pInventory.UOMQtyMultiplyer);
			
			// With an existing record, the method writes an audit row, recalculates the average
			// cost from the detail's ExtCost and the scaled quantity, sets the last cost, and
			// raises on-hand. On-order is cut by the received amount but never below zero:
			// on-order 5 with 8 received gives -3, which is stored as 0.
			if (aInvQty != null && aInvQty.CompanyCode != null) {
					pDetail.OldOnHand = aInvQty.LocationOHQty;
					pDetail.OldAvgCost = aInvQty.Inventory.AvgCost;
					pDetail.OldLastCost = aInvQty.Inventory.LastCost;
					
					decimal aQty = Qty;
					decimal aCost = mCost;
					decimal aExtCost = pDetail.ExtCost.Value;
					cAvgCost aRecAvgCost = new cAvgCost();
					string aStation = "Receiving: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;
					
					mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, aInvQty.Id, cConvert.ToInt64(aInvQty.LocationOHQty), cConvert.ToInt64(Qty), "HO Receive", "Receive 5", aStation));
					aInvQty.Inventory.AvgCost = aRecAvgCost.CalcAvgCost(mPersMgr, cConvert.ToInt64(aInvQty.ItemNum), aExtCost, aQty);
					aInvQty.Inventory.LastCost = mCost;
					aInvQty.LocationOHQty = aInvQty.LocationOHQty + System.Convert.ToInt64(Qty);
					aInvQty.OnOrderQty = aInvQty.OnOrderQty - System.Convert.ToInt64(Qty);
					if (aInvQty.OnOrderQty < 0) {
						aInvQty.OnOrderQty = 0;
					}
					aInvQty.LastRcvd = DateTime.Now;
					aInvQty.LastRcvdQty = System.Convert.ToInt64(Qty);
					// create AvgCost and set OldAvgCost
					if (aInvQty.Inventory.InitialPriceLocked != true)
						aInvQty.Inventory.InitialPriceLocked = true;
					// CreateNewInvAvgCost runs after the new costs are set. UpdateNewSNs reads
					// mDetail, which the calling detail builder has already set.
					CreateNewInvAvgCost(pDetail, aInvQty);
					UpdateNewSNs(aInvQty);
					
					// if inventory item was inactivated, remove Inactive
					if (aInvQty.Inventory.Inactive == true)
						aInvQty.Inventory.Inactive = false;
			} else {
				// With no store record, a new one is created for the first loaded company
				// location's group, starting with the received quantity on hand. A UOM sub item is
				// stored under its parent item number, and the audit row records an old quantity
				// of 0.
				long aItemNum = pInventory.ItemNum;
				int aMin = cConvert.ToInt(pInventory.Min);
				int aMax = cConvert.ToInt(pInventory.Max);
				// if this is a UOM item, use the ParentItemNum
				if (pInventory.IsUOMSubItem == true)
					aItemNum = cConvert.ToInt64(pInventory.UOMParentItemNum);
				
				pDetail.OldOnHand = 0;
				
				InvStoreQuantity aInvStr = InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.mSelectedPOLocation, cConvert.ToInt64(((CompanyLocation) mCompanyLocation[0]).InvGroupId), aItemNum, System.Convert.ToInt64(Qty), mCompanyCode, aMin, aMax, true);
				tempIdCount += 1;
				// The new record goes into mInvStoreQty, so CycleTempSNs can find it through
				// mInvStoreQtyBS straight afterwards.
				mInvStoreQty.Add(aInvStr);
				pDetail.OldAvgCost = aInvStr.Inventory.AvgCost;
				pDetail.OldLastCost = aInvStr.Inventory.LastCost;
				aInvStr.LastRcvdQty = System.Convert.ToInt64(Qty);
				if (aInvStr.Inventory.InitialPriceLocked != true)
					aInvStr.Inventory.InitialPriceLocked = true;
				CreateNewInvAvgCost(pDetail, aInvStr);
				UpdateNewSNs(aInvStr);

				string aStation = "Receiving: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;

				mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, aInvStr.Id, 0, cConvert.ToInt64(Qty), "HO Receive", "Receive 6", aStation));
				
				// if inventory item was inactivated, remove Inactive
				if (aInvStr.Inventory.Inactive == true)
					aInvStr.Inventory.Inactive = false;
			}
		}
		
		/// <summary>
		/// Used only when the PO is being closed. It removes the still-due quantity, scaled for UOM
		/// sub items, from on-order and clamps the result at zero; for example, on-order 3 with 4
		/// due becomes 0. Nothing happens when the record is missing or has no company code.
		/// </summary>
		private void UpdateInvQtyDueNotReceived(Inventory pItem, decimal Qty, long pInvGroupId)
        {
			InvStoreQuantity aInvQty= pItem.GetStoreQtyRecord(mPersMgr, cCompany.CompanyCode, pInvGroupId);
			// if this is a UOM item, calc the UOM qty
			if (pItem.IsUOMSubItem == true)
				Qty = Qty * cConvert.ToDecimal(pItem.UOMQtyMultiplyer);
			
			if (aInvQty != null) {
				if (aInvQty.CompanyCode != null) {
					aInvQty.OnOrderQty = aInvQty.OnOrderQty - System.Convert.ToInt64(Qty);
					if (aInvQty.OnOrderQty < 0) {
						aInvQty.OnOrderQty = 0;
					}
				}
			}
		}

		/// <summary>
		/// Adds one InvAvgCost row for each detail and store record pair. If the lists are null it
		/// rebuilds them, and that rebuild replaces every list the form holds.
		/// </summary>
		private void CreateNewInvAvgCost(ReceivingDetail pDetail, InvStoreQuantity pInvQty)
		{
			if (mInvAvgCost == null)
				ConfigureBindingSources();
			InvAvgCost aAvgCost = InvAvgCost.Create(mPersMgr, pInvQty, pDetail);
			tempIdCount += 1;
			mInvAvgCost.Add(aAvgCost);
		}

		/// <summary>
		/// For serial-tracked items, opens the serial entry form for the current receiving detail.
		/// The entered serials are added to mInvSn and recorded as a batch in aTempSNs. The
		/// detail's quantity becomes the number of serials entered. With none entered, a detail not
		/// yet saved (negative Id) is removed from the manager, and a saved one has its changes
		/// rejected.
		/// </summary>
		private void CheckSNEnforcement(InvStoreQuantity aInvQty)
		{
			if (aInvQty.Inventory.EnforceSN == true) {
				EntityList<InvSN> aSNList = new EntityList<InvSN>();
				aSNList.ReplaceRange(aInvQty.InvSNs);
				
				ArrayList aList = xReceiveSNs.ShowForm(mPersMgr, aInvQty, ((ReceivingDetail) mReceiveDetailBS.Current).Id, (int) Convert.ToInt16(((ReceivingDetail) mReceiveDetailBS.Current).Quantity)); 
				foreach (object obj in aList) {
				   mInvSn.Add(((InvSN) obj));
				}
				cInvSNTempArray aSNArray = new cInvSNTempArray();
				aSNArray.ItemNum = mDetail.ItemNum.Value;
				aSNArray.mSNList = aList;
				
				mDetail.Quantity = aList.Count;
				aTempSNs.Add(aSNArray);
				
				if (aList.Count <= 0) {
					if (mDetail.Id < 0)
						mDetail.RemoveFromManager();
					else
						mDetail.RejectChanges();
				}
			}
		}

		/// <summary>
		/// Called by ReceiveDueItems for each line. It passes the store record when one exists;
		/// otherwise it passes the group and item, with a null receiving detail id on LAN installs.
		/// The line's receive quantity then becomes the number of serials entered, so 5 due with 3
		/// scanned leaves 3. Unlike the grid handler, this batch gets no PODetailId.
		/// </summary>
		private void CheckSNEnforcement(PODetail aDetail)
		{
			if (aDetail.Inventory.EnforceSN == true) {
				EntityList<InvSN> aSNList = new EntityList<InvSN>();
				
				EntityList<InvStoreQuantity> aStoreQty = new EntityList<InvStoreQuantity>();
				aStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, aDetail.ItemNum, aDetail.InvGroupId));
				
				ArrayList aList = new ArrayList();
				if (aStoreQty.Count > 0) {
					aList = xReceiveSNs.ShowForm(mPersMgr, aStoreQty[0], ((ReceivingDetail) mReceiveDetailBS.Current).Id, (int) Convert.ToInt16(aDetail.QtyReceiveTemp)); 
				} else {
					if (CompanySettings.Default.isLAN == true) {
						aList = xReceiveSNs.ShowForm(mPersMgr, cConvert.ToInt64(aDetail.InvGroupId), null, (int) Convert.ToInt16(aDetail.QtyReceiveTemp), cConvert.ToInt64(aDetail.ItemNum)); 
					} else {
						aList = xReceiveSNs.ShowForm(mPersMgr, cConvert.ToInt64(aDetail.InvGroupId), ((ReceivingDetail) mReceiveDetailBS.Current).Id, (int) Convert.ToInt16(aDetail.QtyReceiveTemp), cConvert.ToInt64(aDetail.ItemNum)); 
					}
				}
				
				foreach (object obj in aList) {
				   mInvSn.Add(((InvSN)obj));
				}
				cInvSNTempArray aSNArray = new cInvSNTempArray();
				aSNArray.ItemNum = cConvert.ToInt64(aDetail.ItemNum);
				aSNArray.mSNList = aList;
				
				aDetail.QtyReceiveTemp = aList.Count;
				aTempSNs.Add(aSNArray);
			}
		}

		/// <summary>
		/// Assigns mDetail's Id to every serial of this item that has no receiving detail yet, but
		/// only for serial-tracked items. If reading ReceiveDetailId throws, the Id is assigned
		/// anyway.
		/// </summary>
		private void UpdateNewSNs(InvStoreQuantity aInvQty)
		{
			if (aInvQty.Inventory.EnforceSN == true) {
				foreach (InvSN aInvSN in mInvSn) {
					if (aInvSN.ItemNum == aInvQty.ItemNum) {
						try {
							if (aInvSN.ReceiveDetailId == null) {
								aInvSN.ReceiveDetailId = mDetail.Id;
							}
						} catch {
							aInvSN.ReceiveDetailId = mDetail.Id;
						}
					}
				}
			}
		}

		/// <summary>
		/// Links pending serials for the detail's item to the detail. A serial still missing its
		/// store record gets the record's Id and group, looked up by ItemNum in mInvStoreQtyBS.
		/// When Find returns -1, that serial's store link stays null. This runs after
		/// UpdateInventoryAlt so that a store record created there can be found.
		/// </summary>
		private void CycleTempSNs(ReceivingDetail aDetail)
		{
			int aFoundPos;
			foreach (InvSN aInvSN in mInvSn) {
				if (aInvSN.ItemNum == aDetail.ItemNum) {
					if (aInvSN.ReceiveDetailId == null) {
						aInvSN.ReceiveDetailId = aDetail.Id;
					}
					if (aInvSN.InvQtyId == null) {
						aFoundPos = mInvStoreQtyBS.Find("ItemNum",aDetail.ItemNum.Value);
						if (aFoundPos >= 0) {
							aInvSN.InvQtyId = ((InvStoreQuantity) mInvStoreQtyBS[aFoundPos]).Id;
							aInvSN.InvGroupId = ((InvStoreQuantity) mInvStoreQtyBS[aFoundPos]).InvGroupId;
						}
					}
				}
			}
		}

		/// <summary>
		/// The receive column is recognised by its caption. With PreventOverReceive set, entering 7
		/// against 5 due shows a warning and resets the quantity to 0. For serial-tracked lines,
		/// earlier serial batches for this PO line are dropped first, walking backwards so RemoveAt
		/// does not skip entries, and added serials leave the manager. The serial form then asks
		/// for the current quantity, which may already have been reset to 0.
		/// </summary>
		private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
			if (e.Column.Caption == gridColumn1.Caption) {
				decimal aToReceive = Convert.ToDecimal(e.Value);
				decimal aQtyDue = ((PODetail) mPODetailBS.Current).QtyDue.Value;
				if (CompanySettings.Default.PreventOverReceive) {
					if (aQtyDue < aToReceive) {
						XtraMessageBox.Show("You cannot receive more than Quantity Due");
						((PODetail) mPODetailBS.Current).QtyReceiveTemp = 0;
					}
				}
				if (((PODetail) mPODetailBS.Current).Inventory.EnforceSN == true) {
					EntityList<InvStoreQuantity> aStoreQty = new EntityList<InvStoreQuantity>();
					aStoreQty.ReplaceRange(cPersistenceHelper.GetInvStoreQuantity_ItemStore(mPersMgr, ((PODetail) mPODetailBS.Current).ItemNum, ((PODetail) mPODetailBS.Current).InvGroupId));
					for (int i = aTempSNs.Count - 1; i >= 0; i--) {
						cInvSNTempArray aOldArray = (cInvSNTempArray) aTempSNs[i];
						if (aOldArray.PODetailId == ((PODetail) mPODetailBS.Current).Id) {
							foreach (object obj in aOldArray.mSNList) {
								mInvSn.Remove((InvSN) obj);
								if (((InvSN) obj).RowState == DataRowState.Added)
									((InvSN) obj).RemoveFromManager();
							}
							aTempSNs.RemoveAt(i);
						}
					}
					ArrayList aList = xReceiveSNs.ShowForm(mPersMgr, ((PODetail) mPODetailBS.Current).InvGroupId, null, Convert.ToInt32(((PODetail) mPODetailBS.Current).QtyReceiveTemp), ((PODetail) mPODetailBS.Current).ItemNum); 
					foreach (object obj in aList) {
					   mInvSn.Add(((InvSN)obj));
					}
					cInvSNTempArray aSNArray = new cInvSNTempArray();
					aSNArray.PODetailId = ((PODetail) mPODetailBS.Current).Id;
					aSNArray.ItemNum = ((PODetail) mPODetailBS.Current).ItemNum.Value;
					aSNArray.mSNList = aList;

					aTempSNs.Add(aSNArray);
				}
				GetTotalQuantity();
			}
			// Editing Cost sets ExtCost to Cost times the PO quantity; 2.50 times 4 gives 10.00.
			if (e.Column == colCost) {
				PODetail aDetail = ((PODetail) mPODetailBS.Current);
				aDetail.ExtCost = cConvert.ToDecimal(aDetail.Cost) * cConvert.ToDecimal(aDetail.Quantity);
				GetTotalQuantity();
			}
			// Editing ExtCost sets Cost to ExtCost divided by the PO quantity, so 10.00 over 4
			// gives 2.50. A zero quantity throws DivideByZeroException.
			if (e.Column == colExtCost) {
				PODetail aDetail = ((PODetail) mPODetailBS.Current);
				aDetail.Cost = cConvert.ToDecimal(aDetail.ExtCost) / cConvert.ToDecimal(aDetail.Quantity);
				GetTotalQuantity();
			}
			// The style check runs after the serial handling above for the same edit.
			if (e.Column == gridColumn1) {
				PODetail aDetail = ((PODetail) mPODetailBS.Current);
				CheckStyleItem(aDetail);
			}
		}

		/// <summary>
		/// Order matters here. Locking and focus changes come first, then the header is created and
		/// aTotalCost reset, then labels may print (which reloads mPODetail with all lines), then
		/// GetReceivedQty builds the details and sums the cost. The header total and the vendor's
		/// AP balance both use that sum, without freight: details of 10.00 and 6.00 add 16.00 to
		/// the vendor.
		/// </summary>
		private void SaveReceiving()
        {
			mIsLockedCheckEdit.Checked = true;
			mIsLockedCheckEdit.Focus();
			mAcceptButton.Focus();
			
			AddNewReceiveHeader();
			aTotalCost = 0;

			//*** print labels
			if (mPrintLablesOnReceive_CE.Checked)
				PrintLabelsAll();
						
			if (mPODetailBS.Count > 0) {
				GetReceivedQty();
			}
			mHeader.TotalFreight = cConvert.ToDecimalVar(mTotalFreightTextEdit.Text);
			mHeader.InvoiceNum = textInvoiceNum.Text;
			mHeader.TotalCost = aTotalCost;
			
			Vendor aVendor = mHeader.Vendor;
			aVendor.APBalance = aVendor.APBalance + aTotalCost;

			// if this is from a PO Pending, turn off the POHold
			POHeader aPOHeader = (POHeader) mPOHeaderBS.Current;
			// Clears the hold flag on every transfer header linked to this PO.
			if (aPOHeader.TransferHeaders.Count > 0) {
				foreach(TransferHeader aTHeader in aPOHeader.TransferHeaders) {
					aTHeader.IsPOHold = false;
				}
			}	

			if (checkPrintDocOnReceive.Checked) 
            {
				WindowsApplication2.Helper_Classes.cReprint aReprint = new WindowsApplication2.Helper_Classes.cReprint();
				aReprint.ReprintVendorReceiving(mPersMgr, mHeader);
			}
			// The print-on-receive choice is stored in the workstation settings for the next time
			// the form opens.
			WkstSettings.Default.PrintOnReceive = checkPrintDocOnReceive.Checked;
		}

		/// <summary>
		/// Walks every PO line. It loads the shared fields, builds details for lines with a
		/// positive quantity, and then updates the PO line. For example, 10 due with 6 received
		/// sets QtyDue to 4, raises QtyFullfiled by 6, and clears the pending quantity. A false
		/// return from AddNewReceiveDetail becomes an exception, which makes the caller roll back.
		/// </summary>
		private void GetReceivedQty()
        {
			int aCurrPos = mPODetailBS.Position;
			mPODetailBS.MoveFirst();
			for (int i = 0; i < mPODetailBS.Count; i++) {
				PODetail aDetail = (PODetail) mPODetailBS.Current;
				mItemNum = cConvert.ToInt64(aDetail.ItemNum);
				mQty = cConvert.ToDecimal(aDetail.QtyReceiveTemp);
				mCost = cConvert.ToDecimal(aDetail.Cost);
				ItemDescription = aDetail.Description;
				decimal aPODetailQtyDue = cConvert.ToDecimal(aDetail.QtyDue);
				mNotes = aDetail.ReceiveNotes;
				if (mQty > 0) {
					if (aDetail.Inventory.IsStyleMainItem == true) {
						ProcessStyleItem();
					} else {
						if (!AddNewReceiveDetail())
							throw new Exception("Error adding receiving detail for item " + mItemNum + ".");
					} 
					aDetail.QtyFullfiled = aDetail.QtyFullfiled + mQty;
					aDetail.QtyDue = aPODetailQtyDue - mQty;
						
					mPODetailBS.RaiseListChangedEvents = true;
					((PODetail) mPODetailBS.Current).QtyReceiveTemp = Convert.ToDecimal(0);
				}
				// Closing the order releases the unreceived remainder from on-order, including
				// lines with nothing received now. With 4 still due, on-order drops by 4 more and
				// is clamped at zero.
				if (isFinalizePo) {
					if (aDetail.QtyDue > 0)
						UpdateInvQtyDueNotReceived(aDetail.Inventory, cConvert.ToDecimal(aDetail.QtyDue), cConvert.ToInt64(aDetail.POHeader.CompanyLocation.InvGroupId));
				}
				// The cursor moves on before the sales order update, but that update uses the
				// mItemNum and mQty already captured for this line.
				mPODetailBS.MoveNext();
				
				// find SODetail row to update QtyReceived, QtyDue
				if (isSO) {
					// Only the first sales order line with this ItemNum is updated. Receiving 3
					// against QtyReceived 2 and QtyDue 5 gives 5 and 2. Lines with nothing
					// received add 0.
					int aRetPos = mSODetailBS.Find("ItemNum", mItemNum);
					if (aRetPos >= 0) {
						((SODetail) mSODetailBS[aRetPos]).QtyReceived = cConvert.ToInt64(((SODetail) mSODetailBS[aRetPos]).QtyReceived) + System.Convert.ToInt64(mQty);
						((SODetail) mSODetailBS[aRetPos]).QtyDue = cConvert.ToInt64(((SODetail) mSODetailBS[aRetPos]).QtyDue) - System.Convert.ToInt64(mQty);
					}
				}
			}
		}

		/// <summary>
		/// The starting guess is the number of loaded headers plus 1 plus the configured starting
		/// number. With 4 headers and a start of 1000, that is 1005. The guess is then moved past
		/// any cached header at this location numbered at or above it. Because the query reads only
		/// the cache, numbers that exist only in the database are not seen.
		/// </summary>
		private long GetNewReceiveNum() {
			long aNumber = mReceiveHeader.Count + 1 + CompanySettings.Default.mStartingReceiveNum;
			
			EntityList<ReceivingHeader> ReceiveHeaderTemp = new EntityList<ReceivingHeader>();
			RdbQuery HeaderQuery = new RdbQuery(typeof(ReceivingHeader));
			HeaderQuery.AddClause("LocationId", EntityQueryOp.EQ, mLocationIdTB.Text);
			HeaderQuery.AddClause("ReceivingNum", EntityQueryOp.GE, aNumber);
			ReceiveHeaderTemp.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(HeaderQuery, QueryStrategy.CacheOnly));
			
			// The result depends on visit order. Cached numbers 1005 then 1007 give 1006 and then
			// 1008. Visited as 1007 then 1005, the result is 1008 after the first step and is left
			// at 1008.
			foreach (ReceivingHeader xHdr in ReceiveHeaderTemp) {
				if (aNumber <= xHdr.ReceivingNum)
					aNumber = cConvert.ToInt64(xHdr.ReceivingNum) + 1;
			}
			return aNumber;
		}

		/// <summary>
		/// Sets every line to its due quantity and runs the style and serial checks, which can open
		/// one dialog per line. It then puts the grid cursor back where it was.
		/// </summary>
		private void ReceiveDueItems() {
			int aCurrPos = mPODetailBS.Position;
			mPODetailBS.MoveFirst();
			for (int i = 0; i < mPODetailBS.Count; i++) {
				PODetail aDetail = (PODetail) mPODetailBS.Current;
				aDetail.QtyReceiveTemp = cConvert.ToDecimal(aDetail.QtyDue);

				CheckStyleItem(aDetail);
				CheckSNEnforcement(aDetail);
				mPODetailBS.MoveNext();
			}
			mPODetailBS.Position = aCurrPos;
		}

		/// <summary>
		/// Width and height are applied only when positive. The location is applied only when x is
		/// at least 0 and y is above 0, so a y of 0 keeps the centered start position.
		/// </summary>
		private void SetFormSizeAndLocation() {
			if (mWidth > 0) {
				this.Width = mWidth;
			}
			if (mHeight > 0) {
				this.Height = mHeight;
			}
			if (mX >= 0) {
				if (mY > 0) {
					System.Drawing.Point aPt = new System.Drawing.Point(mX, mY);
					this.Location = aPt;
				}
			}
		}

        /// <summary>
        /// Prints one label for the current line, using as many copies as its receive quantity. The
        /// label data is a list of six strings in a fixed order: store name, SKU, description,
        /// price, size and attribute. A null size, attribute or store name becomes an empty string.
        /// </summary>
        private void CreateLabel()
        {
			PODetail aDetail = (PODetail) mPODetailBS.Current;

			NumCopies = Convert.ToInt16(((PODetail) mPODetailBS.Current).QtyReceiveTemp);
			if (NumCopies > 0) 
            {
                System.Collections.ArrayList aList = new System.Collections.ArrayList();

				string aSku = aDetail.Inventory.Sku;
				string aDesc = aDetail.Description;
				string aPrice = aDetail.Inventory.Price.ToString();
				string aSize = aDetail.Inventory.Size;
				string aAtt = aDetail.Inventory.Attribute;
				string aStoreName = ((POHeader)mPOHeaderBS.Current).CompanyLocation.CompanyInfo.CompanyName;
				
				if (aSize == null) {
					aSize = "";
				}
				if (aAtt == null) {
					aAtt = "";
				}
				if (aStoreName == null) {
					aStoreName = "";
				}
				aSku = aSku.Trim();
                aDesc = aDesc.Trim();
				aList.Add(aStoreName);
				aList.Add(aSku);
				aList.Add(aDesc);
				aList.Add(aPrice);
				aList.Add(aSize);
				aList.Add(aAtt);
				XtraLabelSq xLabel = new XtraLabelSq();
				xLabel.ConfigureDataBindings(aList);
                xLabel.PrintDialog();
                xLabel.Dispose();
			} else {
				DevExpress.XtraEditors.XtraMessageBox.Show("Nothing to print for this item");
			}
		}// end CreateLabels

        /// <summary>
        /// The copy count comes from the current line's receive quantity and is also stored in
        /// NumCopies.
        /// </summary>
        private void GenerateLabels()
        {
			if (mPODetailBS.Count > 0) {
				PODetail aDetail = (PODetail) mPODetailBS.Current;

				NumCopies = Convert.ToInt16(((PODetail) mPODetailBS.Current).QtyReceiveTemp);
				string aStoreName = ((POHeader)mPOHeaderBS.Current).CompanyLocation.CompanyInfo.CompanyName;
					cLabel xLabel = new cLabel();
					ArrayList aOutData = xLabel.CreateLabel(aDetail, aStoreName, NumCopies);
			}
		}// end GenerateLabels
		
		/// <summary>
		/// Hands every line in mPODetail to cLabel. Callers set mPODetail first.
		/// </summary>
		private void GenerateMultiLabels()
        {
			if (mPODetail.Count > 0) {
				string aStoreName = ((POHeader)mPOHeaderBS.Current).CompanyLocation.CompanyInfo.CompanyName;
				cLabel xLabel = new cLabel();
				xLabel.CreateMultiLabels(mPODetail, aStoreName);
			}
		}// end GenerateMultiLabels
		
		private void GenerateMultiLablesAlt()
        {
			if (mPODetail.Count > 0) {
				string aStoreName = ((POHeader)mPOHeaderBS.Current).CompanyLocation.CompanyInfo.CompanyName;
				xLabelPrintMulti.ShowForm(mPersMgr, mPODetail, aStoreName, true);
			}
		}// end GenerateMultiLablesAlt
		
		/// <summary>
		/// Selected row handles are mapped to data source indexes, so sorting or filtering the grid
		/// does not pick the wrong PO lines. A row that fails is skipped.
		/// </summary>
		private void PullSelDetails() {
			EntityList<PODetail> TempPODetails = new EntityList<PODetail>();
			int[] aSelection = gridView1.GetSelectedRows();
			foreach (int aRow in aSelection) {
				try {
					bool rowSel = gridView1.IsRowSelected(aRow);
					if (rowSel) {
						PODetail aMod = (PODetail) mPODetailBS[gridView1.GetDataSourceRowIndex(aRow)];
						TempPODetails.Add(aMod);
					}
				}
				catch { }
			}
			mPODetail.ReplaceRange(TempPODetails);
		}
		
		private void PullAllDetails() {
			mPODetail.ReplaceRange(((POHeader) mPOHeaderBS.Current).PODetails);
		}
		
		private void PrintLabelsAll() {
			PullAllDetails();
			GenerateMultiLabels();
		}

		/// <summary>
		/// Sets the printer copy count to NumCopies, which starts at 1.
		/// </summary>
		private void printingSystem1_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
		{
			e.PrintDocument.PrinterSettings.Copies = NumCopies;
		}

		//sets grids to select all text on a row update
		private void gridView1_ShownEditor(object sender, EventArgs e)
		{
			// Selects the editor's text when it opens, so typing replaces the old value instead of
			// adding to it.
			GridView view = sender as GridView;
			TextEdit edit = view.ActiveEditor as DevExpress.XtraEditors.TextEdit;
			if (edit == null) return;
			edit.SelectAll();
			edit.SelectionStart = 0;
			edit.SelectionLength = edit.Text.Length;		
		}//end grid selecte all text

		/// <summary>
		/// Saves the grid layout as a byte array in the layout settings. Every path that closes the
		/// form calls this.
		/// </summary>
		private void SaveCurrentLayout() {
			MemoryStream aStream = new MemoryStream();
			gridView1.SaveLayoutToStream(aStream);
			byte[] aPauseLayout = aStream.ToArray();
			FormLayoutSettings.Default.ReceiveEditLayout = aPauseLayout;
			FormLayoutSettings.Default.Save();
		}//end SaveCurrentLayout()

		/// <summary>
		/// All columns are hidden first, so only the columns in the saved layout become visible. A
		/// missing setting throws from the MemoryStream constructor, and the catch keeps the
		/// designer layout. An empty array skips the restore.
		/// </summary>
		private void RestoreSavedLayout() {

			try {
				object aPauseLayout = FormLayoutSettings.Default.ReceiveEditLayout;
				byte[] aBuffer = aPauseLayout as byte[];
				MemoryStream aStream = new MemoryStream(aBuffer);
				if (aStream.Length > 0) {
					foreach (GridColumn col in gridView1.Columns) {
						col.Visible = false;
					}
					gridView1.RestoreLayoutFromStream(aStream);
				}
			} catch { }
			
		}//end restore saved layout

		/// <summary>
		/// The inventory group comes from the PO header's location, or from mHeader once a receipt
		/// exists. For each scanned item, the first PO line with the same ItemNum gets a receive
		/// quantity of QtyDue when that is larger than the scanned count, and the scanned count
		/// otherwise: 10 due with 4 scanned gives 10, and 3 due with 5 scanned gives 5. Errors are
		/// swallowed and the totals are not refreshed.
		/// </summary>
		private void ImportCounts() {
			try {
				long? aInvGroupId = ((POHeader)mPOHeaderBS.Current).CompanyLocation.InvGroupId;
				if (mHeader != null)
					aInvGroupId = mHeader.CompanyLocation.InvGroupId;
				List<cInvPiData> aCountList = xInvPiImport.ShowForm(mPersMgr, aInvGroupId);
				if (aCountList.Count > 0) {
					foreach (cInvPiData vData in aCountList) {
						EntityList<PODetail> aPODetail = new EntityList<PODetail>();
						aPODetail.ReplaceRange(((POHeader)mPOHeaderBS.Current).PODetails);
						Predicate<PODetail> iSerial = delegate(PODetail pDetail)
					 	{
							return pDetail.ItemNum.Equals(vData.ItemNum);
						};
						List<PODetail> outList = aPODetail.FindAll(iSerial);
						if (outList.Count > 0) {
							if (((PODetail) outList[0]).QtyDue > vData.QtyScanned) {
								((PODetail) outList[0]).QtyReceiveTemp = ((PODetail) outList[0]).QtyDue;
							} else {
								((PODetail) outList[0]).QtyReceiveTemp = Convert.ToDecimal(vData.QtyScanned);
							}
						}
					}
				}
			} catch { }
		}//end ImportCounts

		private void mImportCountsButton_Click(object sender, EventArgs e)
		{
			ImportCounts();
		}

		/// <summary>
		/// Hides every column, then gives the listed columns consecutive positions. With cost
		/// rights, the quantity column lands at 4; without them it lands at 2.
		/// </summary>
		private void CheckSecurity()
        {
			foreach (GridColumn col in gridView1.Columns) {
				col.Visible = false;
			}
			
			int aIndex = 0;
			colItemNum.VisibleIndex = aIndex;
			aIndex += 1;
			colDescription.VisibleIndex = aIndex;
			aIndex += 1;
			
			if (cEmployee.SeeItemCost) {
				colCost.VisibleIndex = aIndex;
				aIndex += 1;}
			if (cEmployee.SeeItemCost) {
				colExtCost.VisibleIndex = aIndex;
				aIndex += 1;}
			
			colQuantity.VisibleIndex = aIndex;
			aIndex += 1;
			colQtyFullfiled.VisibleIndex = aIndex;
			aIndex += 1;
			colInvTaxId.VisibleIndex = aIndex;
			aIndex += 1;
			gridColumn1.VisibleIndex = aIndex;
			aIndex += 1;
			colReceiveNotes.VisibleIndex = aIndex;
			aIndex += 1;
		}
		
		/// <summary>
		/// Maps the two stored flags onto the three combo choices. The store flag matters only when
		/// the retail flag is on.
		/// </summary>
		private void SetShowPriceComboBox()
		{
			if (OptionalSettings.Default.ShowRetailPriceOnPo == true) {
				if (OptionalSettings.Default.ShowStorePriceOnPo == true) {
					comboPriceOnPo.Text = "Store Price";
				} else {
					comboPriceOnPo.Text = "Retail Price";
				}
			} else {
				comboPriceOnPo.Text = "Don't Show";
			}
		}
		
		/// <summary>
		/// Writes the combo choice back as the two flags and saves them. Any text other than the
		/// two price choices turns both flags off.
		/// </summary>
		private void SaveShowPriceComboBox()
		{
			if (comboPriceOnPo.Text == "Retail Price") {
				OptionalSettings.Default.ShowStorePriceOnPo = false;
				OptionalSettings.Default.ShowRetailPriceOnPo = true;
			} else if (comboPriceOnPo.Text == "Store Price") {
				OptionalSettings.Default.ShowStorePriceOnPo = true;
				OptionalSettings.Default.ShowRetailPriceOnPo = true;
			} else {
				OptionalSettings.Default.ShowStorePriceOnPo = false;
				OptionalSettings.Default.ShowRetailPriceOnPo = false;
			}
			OptionalSettings.Default.Save();
		}
		
		private void GetTotalQuantity()
        {
			// when you open up directly to receive due, the list is empty, this fixes empty list
			try {
				if (mPODetail.Count == 0)
				mPODetail.ReplaceRange(((POHeader) mPOHeaderBS.Current).PODetails);
			} catch { }

			// Totals cover the lines in mPODetail. Both costs add freight: the PO cost adds the
			// header's freight and the receive cost adds the freight box. For lines of 4 at 2.50
			// receiving 2 and 6 at 1.00 receiving 6, with freight 5 on both, the PO cost is 21 and
			// the receive cost is 16.
			decimal aTotalQty = 0;
			decimal aRowCtr = 0;
			decimal aReceiveCount = 0;
			decimal aTotPOCost = 0;
			decimal aTotReceiveCost = 0;
			decimal aPODetailCost;
			decimal aReceiveDetailCost;
			foreach (PODetail mPODet in mPODetail) {
				aTotalQty = aTotalQty + cConvert.ToDecimal(mPODet.Quantity);
				aRowCtr = aRowCtr + 1;
				aReceiveCount += cConvert.ToDecimal(mPODet.QtyReceiveTemp);
				aPODetailCost = cConvert.ToDecimal(mPODet.Quantity) * cConvert.ToDecimal(mPODet.Cost);
				aReceiveDetailCost = cConvert.ToDecimal(mPODet.QtyReceiveTemp) * cConvert.ToDecimal(mPODet.Cost);
				aTotPOCost += aPODetailCost;
				aTotReceiveCost += aReceiveDetailCost;
			}
			aTotPOCost += cConvert.ToDecimal(((POHeader) mPOHeaderBS.Current).Freight);
			aTotReceiveCost += cConvert.ToDecimal(mTotalFreightTextEdit.Text);
			textTotalItemCount.Text = aTotalQty.ToString();
			textTotalLineItems.Text = aRowCtr.ToString();
			textTotalReceiveCount.Text = aReceiveCount.ToString();
			textTotalPoCost.Text = aTotPOCost.ToString();
			textTotalReceiveCost.Text = aTotReceiveCost.ToString();
		}

		private void mTotalFreightTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			GetTotalQuantity();
		}
		#endregion Internal Methods

		#region Internal Fields
		/// <summary>
		/// Set when the PO has an SOId; it makes GetReceivedQty update the sales order lines as
		/// well.
		/// </summary>
		private bool isSO = false;
		/// <summary>
		/// Copy count shared by the label methods and the StartPrint handler.
		/// </summary>
		private short NumCopies = 1;
		/// <summary>
		/// Size and position from the five-argument constructor. A value of 0 means the setting is
		/// not applied.
		/// </summary>
		private int mWidth = 0;
		private int mHeight = 0;
		private int mX = 0;
		private int mY = 0;
		private PersistenceManager mPersMgr;
		
		private EntityList<POHeader> mPOHeader;
		private EntityList<PODetail> mPODetail;
		private EntityList<ReceivingHeader> mReceiveHeader;
		private EntityList<ReceivingDetail> mReceiveDetail;
		private EntityList<Inventory> mInventory;
		private EntityList<InvStoreQuantity> mInvStoreQty;
		private EntityList<Vendor> mVendor;
		private EntityList<CompanyLocation> mCompanyLocation;
		private EntityList<SODetail> mSODetail;
		private EntityList<InvSN> mInvSn;
		private EntityList<InvAvgCost> mInvAvgCost;
		private EntityList<InvQtyAudit> mInvQtyAudit;

		/// <summary>
		/// mHeader is the receiving header created for this save, and mDetail is the newest detail.
		/// Inventory, serial and error-correction code read both.
		/// </summary>
		private ReceivingHeader mHeader;
		private ReceivingDetail mDetail;
		private List<cInvStyle> mInvStyle;

		/// <summary>
		/// Running ExtCost sum for the current save. SaveReceiving resets it to zero, and each
		/// detail builder adds to it.
		/// </summary>
		private decimal aTotalCost;
		/// <summary>
		/// Serial batches of type cInvSNTempArray, so that a re-entered line can drop its earlier
		/// serials.
		/// </summary>
		private ArrayList aTempSNs;
		
		private int mCompanyCode;
		/// <summary>
		/// Per-line values that GetReceivedQty sets before each detail is built.
		/// </summary>
		private long mItemNum;
		private decimal mCost;
		private string mNotes;
		private int tempIdCount = 0;
		/// <summary>
		/// True only during Receive n Close PO. It makes unreceived due quantities leave on-order.
		/// </summary>
		private bool isFinalizePo = false;
		/// <summary>
		/// Limits SaveErrorCorrect to one nested save attempt at a time.
		/// </summary>
		private bool mSaveRetrying = false;

		
		private decimal mQty;
		string ItemDescription;

		private bool mConnectedToPersistenceServer = false;
		private bool mConnectedToDatabase = false;
		private DataSourceKeyStatus mDataSourceKeyStatus;
		/// <summary>
		/// Time the form loaded, passed to ResetAsyncCutoffTimes whenever work is rolled back.
		/// </summary>
		private DateTime mFallback;
	
		IdeaBlade.UI.WinForms.ControlBindingManager mPOHeaderCBM;
		System.Windows.Forms.BindingSource mPOHeaderBS;
		IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager mPODetailDGVBM;
		/// <summary>
		/// Bound to the PODetails of mPOHeaderBS's current header, and used as the grid's data
		/// source.
		/// </summary>
		System.Windows.Forms.BindingSource mPODetailBS;
		System.Windows.Forms.BindingSource mReceiveHeaderBS;
		
		System.Windows.Forms.BindingSource mReceivingHeaderBS;
		System.Windows.Forms.BindingSource mReceiveDetailBS;
		System.Windows.Forms.BindingSource mInvStoreQtyBS;
		
		System.Windows.Forms.BindingSource mLocationBS;
		System.Windows.Forms.BindingSource mVendorBS;
		DevExpress.XtraEditors.TextEdit mCompanyAddressStoreNumTextEdit;
		DevExpress.XtraEditors.TextEdit mPONumTextEdit;
		DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
		DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
		DevExpress.XtraEditors.LabelControl mPONumLabelControl;
		DevExpress.XtraEditors.LabelControl mVendorLabelControl;
		DevExpress.XtraEditors.GroupControl groupControl1;
		DevExpress.XtraEditors.TextEdit mAddressesAddress1TextEdit;
		DevExpress.XtraEditors.TextEdit mAddressesAddress2TextEdit;
		DevExpress.XtraEditors.TextEdit mAddressesZipCodesCityTextEdit;
		DevExpress.XtraEditors.TextEdit mAddressesZipCodesStateTextEdit;
		DevExpress.XtraEditors.TextEdit mAddressesZipCodesZipTextEdit;
		DevExpress.XtraEditors.LabelControl mAddressesAddress1LabelControl;
		DevExpress.XtraEditors.LabelControl mAddressesAddress2LabelControl;
		DevExpress.XtraEditors.LabelControl mAddressesZipCodesCityLabelControl;
		DevExpress.XtraEditors.LabelControl mAddressesZipCodesStateLabelControl;
		DevExpress.XtraEditors.LabelControl mAddressesZipCodesZipLabelControl;
		DevExpress.XtraGrid.GridControl gridControl1;
		DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		DevExpress.XtraGrid.Columns.GridColumn colItemNum;
		DevExpress.XtraGrid.Columns.GridColumn colDescription;
		DevExpress.XtraGrid.Columns.GridColumn colCost;
		DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		DevExpress.XtraGrid.Columns.GridColumn colExtCost;
		DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
		DevExpress.XtraEditors.SimpleButton mAcceptButton;
		DevExpress.XtraEditors.SimpleButton mSaveCloseButton;
		DevExpress.XtraEditors.SimpleButton mCloseButton;
		DevExpress.XtraEditors.TextEdit mLocationIdTB;
		DevExpress.XtraEditors.TextEdit mPONumTB;
		DevExpress.XtraEditors.TextEdit mVendorCodeTB;
		DevExpress.XtraEditors.TextEdit mAddressIdTB;
		DevExpress.XtraEditors.CheckEdit mInactiveCheckEdit;
		DevExpress.XtraEditors.CheckEdit mIsLockedCheckEdit;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colInvTaxId;
		private DevExpress.XtraEditors.SimpleButton mReceiveDueButton;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.BindingSource mSODetailBS;
		private DevExpress.XtraGrid.Columns.GridColumn colReceiveNotes;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
		private DevExpress.XtraEditors.CheckEdit mPrintLablesOnReceive_CE;
		private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
		private DevExpress.XtraEditors.CheckEdit checkPrintDocOnReceive;
		private DevExpress.XtraEditors.SimpleButton mImportCountsButton;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit comboPriceOnPo;
		private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory2;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory3;
		private DevExpress.XtraEditors.TextEdit textTotalItemCount;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit textTotalLineItems;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit textTotalReceiveCount;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit textInvoiceNum;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit mTotalFreightTextEdit;
		private DevExpress.XtraEditors.LabelControl mTotalFreightLabelControl;
		private DevExpress.XtraEditors.TextEdit textTotalPoCost;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textTotalReceiveCost;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraGrid.Columns.GridColumn colAttr2;

		#endregion Internal Fields

		#region Generated Code
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer components container before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. mPOHeaderCBM binds the header controls, including the Inactive and
		/// IsLocked check boxes, to the current POHeader. mPODetailBS takes its rows from that
		/// header's PODetails. A format condition colours a whole row once its Receive Qty is above
		/// 0. The grid's CellValueChanged and ShownEditor handlers, the button clicks, the freight
		/// box and form Load are all wired here.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			IdeaBlade.UI.DefaultConverter TextEditBindingConverter;
			IdeaBlade.UI.ListConverter mVendorLookUpBindingConverter;
			IdeaBlade.UI.DefaultConverter TextEditBindingConverter1;
			IdeaBlade.UI.DefaultConverter SpinEditBindingConverter;
			IdeaBlade.UI.DefaultConverter TextEditBindingConverter2;
			IdeaBlade.UI.DefaultConverter SpinEditBindingConverter1;
			IdeaBlade.UI.DefaultConverter TextEditBindingConverter3;
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colInvTaxId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mPOHeaderCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
			this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
			this.mCompanyAddressStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mPONumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.mAddressesAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesCityTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesStateTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesZipTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mInactiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mIsLockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mPODetailDGVBM = new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager(this.components);
			this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
			this.mReceiveHeaderBS = new System.Windows.Forms.BindingSource(this.components);
			this.mReceivingHeaderBS = new System.Windows.Forms.BindingSource(this.components);
			this.mReceiveDetailBS = new System.Windows.Forms.BindingSource(this.components);
			this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
			this.mLocationBS = new System.Windows.Forms.BindingSource(this.components);
			this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mPONumLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressIdTB = new DevExpress.XtraEditors.TextEdit();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReceiveNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInventory2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInventory3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
			this.mSaveCloseButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
			this.mLocationIdTB = new DevExpress.XtraEditors.TextEdit();
			this.mPONumTB = new DevExpress.XtraEditors.TextEdit();
			this.mVendorCodeTB = new DevExpress.XtraEditors.TextEdit();
			this.mReceiveDueButton = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
			this.mPrintLablesOnReceive_CE = new DevExpress.XtraEditors.CheckEdit();
			this.checkPrintDocOnReceive = new DevExpress.XtraEditors.CheckEdit();
			this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.comboPriceOnPo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.textTotalReceiveCount = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textInvoiceNum = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.mTotalFreightTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTotalFreightLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.textTotalPoCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.textTotalReceiveCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.colAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPOHeaderCBM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPODetailDGVBM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceivingHeaderBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLocationBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mAddressIdTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLocationIdTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPONumTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorCodeTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPrintLablesOnReceive_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPrintDocOnReceive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPriceOnPo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTotalFreightTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Receive Qty";
			this.gridColumn1.FieldName = "QtyReceiveTemp";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowShowHide = false;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 7;
			this.gridColumn1.Width = 80;
			// 
			// repositoryItemButtonEdit2
			// 
			this.repositoryItemButtonEdit2.AutoHeight = false;
			this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// colInvTaxId
			// 
			this.colInvTaxId.Caption = "Quantity Due";
			this.colInvTaxId.FieldName = "QtyDue";
			this.colInvTaxId.Name = "colInvTaxId";
			this.colInvTaxId.OptionsColumn.AllowEdit = false;
			this.colInvTaxId.OptionsColumn.AllowShowHide = false;
			this.colInvTaxId.Visible = true;
			this.colInvTaxId.VisibleIndex = 6;
			this.colInvTaxId.Width = 85;
			// 
			// mPOHeaderCBM
			// 
			this.mPOHeaderCBM.BindingSource = this.mPOHeaderBS;
			this.mPOHeaderCBM.BoundType = typeof(Model.POHeader);
			TextEditBindingConverter = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			mVendorLookUpBindingConverter = new IdeaBlade.UI.ListConverter(typeof(Model.Vendor), Editability.EditableAtAnyTime);
			mVendorLookUpBindingConverter.DisplayMember = "Company";
			mVendorLookUpBindingConverter.ListSource = this.mVendorBS;
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mCompanyAddressStoreNumTextEdit, typeof(Model.POHeader), "CompanyLocation.StoreNum"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPONumTextEdit, typeof(Model.POHeader), "PONum", TextEditBindingConverter));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mVendorLookUpEdit, typeof(Model.POHeader), "Vendor", mVendorLookUpBindingConverter));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesAddress1TextEdit, typeof(Model.POHeader), "Addresses.Address1"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesAddress2TextEdit, typeof(Model.POHeader), "Addresses.Address2"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesCityTextEdit, typeof(Model.POHeader), "Addresses.ZipCodes.City"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesStateTextEdit, typeof(Model.POHeader), "Addresses.ZipCodes.State"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesZipTextEdit, typeof(Model.POHeader), "Addresses.ZipCodes.Zip"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInactiveCheckEdit, typeof(Model.POHeader), "Inactive"));
			this.mPOHeaderCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mIsLockedCheckEdit, typeof(Model.POHeader), "IsLocked"));
			// 
			// mPOHeaderBS
			// 
			this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
			// 
			// mCompanyAddressStoreNumTextEdit
			// 
			this.mCompanyAddressStoreNumTextEdit.Location = new System.Drawing.Point(131, 8);
			this.mCompanyAddressStoreNumTextEdit.Name = "mCompanyAddressStoreNumTextEdit";
			this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mCompanyAddressStoreNumTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mCompanyAddressStoreNumTextEdit.TabIndex = 1;
			// 
			// mPONumTextEdit
			// 
			this.mPONumTextEdit.Location = new System.Drawing.Point(131, 32);
			this.mPONumTextEdit.Name = "mPONumTextEdit";
			this.mPONumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mPONumTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mPONumTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mPONumTextEdit.TabIndex = 3;
			// 
			// mVendorLookUpEdit
			// 
			this.mVendorLookUpEdit.Location = new System.Drawing.Point(131, 56);
			this.mVendorLookUpEdit.Name = "mVendorLookUpEdit";
			this.mVendorLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mVendorLookUpEdit.Properties.Appearance.Options.UseFont = true;
			this.mVendorLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mVendorLookUpEdit.Properties.NullText = "";
			this.mVendorLookUpEdit.Size = new System.Drawing.Size(175, 20);
			this.mVendorLookUpEdit.TabIndex = 5;
			// 
			// mAddressesAddress1TextEdit
			// 
			this.mAddressesAddress1TextEdit.Location = new System.Drawing.Point(127, 23);
			this.mAddressesAddress1TextEdit.Name = "mAddressesAddress1TextEdit";
			this.mAddressesAddress1TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress1TextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesAddress1TextEdit.Size = new System.Drawing.Size(258, 20);
			this.mAddressesAddress1TextEdit.TabIndex = 8;
			// 
			// mAddressesAddress2TextEdit
			// 
			this.mAddressesAddress2TextEdit.Location = new System.Drawing.Point(127, 47);
			this.mAddressesAddress2TextEdit.Name = "mAddressesAddress2TextEdit";
			this.mAddressesAddress2TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress2TextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesAddress2TextEdit.Size = new System.Drawing.Size(258, 20);
			this.mAddressesAddress2TextEdit.TabIndex = 10;
			// 
			// mAddressesZipCodesCityTextEdit
			// 
			this.mAddressesZipCodesCityTextEdit.Location = new System.Drawing.Point(127, 71);
			this.mAddressesZipCodesCityTextEdit.Name = "mAddressesZipCodesCityTextEdit";
			this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesCityTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesCityTextEdit.TabIndex = 12;
			// 
			// mAddressesZipCodesStateTextEdit
			// 
			this.mAddressesZipCodesStateTextEdit.Location = new System.Drawing.Point(127, 95);
			this.mAddressesZipCodesStateTextEdit.Name = "mAddressesZipCodesStateTextEdit";
			this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesStateTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesStateTextEdit.TabIndex = 14;
			// 
			// mAddressesZipCodesZipTextEdit
			// 
			this.mAddressesZipCodesZipTextEdit.Location = new System.Drawing.Point(127, 119);
			this.mAddressesZipCodesZipTextEdit.Name = "mAddressesZipCodesZipTextEdit";
			this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesZipTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesZipTextEdit.TabIndex = 16;
			// 
			// mInactiveCheckEdit
			// 
			this.mInactiveCheckEdit.EditValue = null;
			this.mInactiveCheckEdit.Location = new System.Drawing.Point(282, 31);
			this.mInactiveCheckEdit.Name = "mInactiveCheckEdit";
			this.mInactiveCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mInactiveCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.mInactiveCheckEdit.Properties.Caption = "";
			this.mInactiveCheckEdit.Size = new System.Drawing.Size(23, 19);
			this.mInactiveCheckEdit.TabIndex = 15;
			// 
			// mIsLockedCheckEdit
			// 
			this.mIsLockedCheckEdit.EditValue = null;
			this.mIsLockedCheckEdit.Location = new System.Drawing.Point(282, 55);
			this.mIsLockedCheckEdit.Name = "mIsLockedCheckEdit";
			this.mIsLockedCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mIsLockedCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.mIsLockedCheckEdit.Properties.Caption = "";
			this.mIsLockedCheckEdit.Size = new System.Drawing.Size(23, 19);
			this.mIsLockedCheckEdit.TabIndex = 17;
			// 
			// mPODetailDGVBM
			// 
			this.mPODetailDGVBM.BindingSource = this.mPODetailBS;
			this.mPODetailDGVBM.BoundType = typeof(Model.PODetail);
			SpinEditBindingConverter = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			TextEditBindingConverter1 = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			TextEditBindingConverter2 = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			SpinEditBindingConverter1 = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			TextEditBindingConverter3 = new IdeaBlade.UI.DefaultConverter(Editability.EditableAtAnyTime);
			this.mPODetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Item Num", typeof(Model.PODetail), "ItemNum", SpinEditBindingConverter, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			this.mPODetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Description", typeof(Model.PODetail), "Description", TextEditBindingConverter1, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			this.mPODetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Cost", typeof(Model.PODetail), "Cost", TextEditBindingConverter2, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			this.mPODetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Quantity", typeof(Model.PODetail), "Quantity", SpinEditBindingConverter1, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			this.mPODetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Ext Cost", typeof(Model.PODetail), "ExtCost", TextEditBindingConverter3, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			// 
			// mPODetailBS
			// 
			this.mPODetailBS.DataMember = "PODetails";
			this.mPODetailBS.DataSource = this.mPOHeaderBS;
			// 
			// mReceivingHeaderBS
			// 
			this.mReceivingHeaderBS.DataSource = typeof(Model.ReceivingHeader);
			// 
			// mReceiveDetailBS
			// 
			this.mReceiveDetailBS.DataSource = typeof(Model.ReceivingDetail);
			// 
			// mInvStoreQtyBS
			// 
			this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
			// 
			// mLocationBS
			// 
			this.mLocationBS.DataSource = typeof(Model.CompanyLocation);
			// 
			// mCompanyAddressStoreNumLabelControl
			// 
			this.mCompanyAddressStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(9, 8);
			this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
			this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mCompanyAddressStoreNumLabelControl.TabIndex = 0;
			this.mCompanyAddressStoreNumLabelControl.Text = "Store Number";
			// 
			// mPONumLabelControl
			// 
			this.mPONumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mPONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mPONumLabelControl.Location = new System.Drawing.Point(9, 32);
			this.mPONumLabelControl.Name = "mPONumLabelControl";
			this.mPONumLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mPONumLabelControl.TabIndex = 2;
			this.mPONumLabelControl.Text = "PONum";
			// 
			// mVendorLabelControl
			// 
			this.mVendorLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mVendorLabelControl.Location = new System.Drawing.Point(9, 56);
			this.mVendorLabelControl.Name = "mVendorLabelControl";
			this.mVendorLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mVendorLabelControl.TabIndex = 4;
			this.mVendorLabelControl.Text = "Vendor";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.mAddressesZipCodesZipTextEdit);
			this.groupControl1.Controls.Add(this.mAddressesAddress1LabelControl);
			this.groupControl1.Controls.Add(this.mAddressesZipCodesZipLabelControl);
			this.groupControl1.Controls.Add(this.mAddressesAddress1TextEdit);
			this.groupControl1.Controls.Add(this.mAddressesZipCodesStateTextEdit);
			this.groupControl1.Controls.Add(this.mAddressesAddress2LabelControl);
			this.groupControl1.Controls.Add(this.mAddressesZipCodesStateLabelControl);
			this.groupControl1.Controls.Add(this.mAddressesAddress2TextEdit);
			this.groupControl1.Controls.Add(this.mAddressesZipCodesCityTextEdit);
			this.groupControl1.Controls.Add(this.mAddressesZipCodesCityLabelControl);
			this.groupControl1.Controls.Add(this.mAddressIdTB);
			this.groupControl1.Location = new System.Drawing.Point(14, 82);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(391, 146);
			this.groupControl1.TabIndex = 6;
			this.groupControl1.Text = "Ship Address";
			// 
			// mAddressesAddress1LabelControl
			// 
			this.mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(6, 23);
			this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
			this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesAddress1LabelControl.TabIndex = 7;
			this.mAddressesAddress1LabelControl.Text = "Address 1";
			// 
			// mAddressesZipCodesZipLabelControl
			// 
			this.mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(6, 119);
			this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
			this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesZipLabelControl.TabIndex = 15;
			this.mAddressesZipCodesZipLabelControl.Text = "Zip Code";
			// 
			// mAddressesAddress2LabelControl
			// 
			this.mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(6, 47);
			this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
			this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesAddress2LabelControl.TabIndex = 9;
			this.mAddressesAddress2LabelControl.Text = "Address 2";
			// 
			// mAddressesZipCodesStateLabelControl
			// 
			this.mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(6, 95);
			this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
			this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesStateLabelControl.TabIndex = 13;
			this.mAddressesZipCodesStateLabelControl.Text = "State";
			// 
			// mAddressesZipCodesCityLabelControl
			// 
			this.mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(6, 71);
			this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
			this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesCityLabelControl.TabIndex = 11;
			this.mAddressesZipCodesCityLabelControl.Text = "City";
			// 
			// mAddressIdTB
			// 
			this.mAddressIdTB.Location = new System.Drawing.Point(131, 23);
			this.mAddressIdTB.Name = "mAddressIdTB";
			this.mAddressIdTB.Size = new System.Drawing.Size(75, 20);
			this.mAddressIdTB.TabIndex = 14;
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.DataSource = this.mPODetailBS;
			this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridControl1.Location = new System.Drawing.Point(9, 244);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit2,
            this.repositoryNotesME});
			this.gridControl1.Size = new System.Drawing.Size(895, 282);
			this.gridControl1.TabIndex = 7;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.Empty.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
			this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
			this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
			this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
			this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.gridView1.Appearance.Preview.Options.UseFont = true;
			this.gridView1.Appearance.Preview.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.Row.Options.UseBackColor = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
			this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colDescription,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colQtyFullfiled,
            this.gridColumn1,
            this.colInvTaxId,
            this.colReceiveNotes,
            this.colVendorItemNumber,
            this.colItemSize,
            this.colItemAttribute,
            this.colRetailPrice,
            this.colInventory,
            this.colInventory1,
            this.colInventory2,
            this.colInventory3,
            this.colAttr2});
			styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			styleFormatCondition1.Appearance.Options.UseBackColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.gridColumn1;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
			styleFormatCondition1.Value1 = "0";
			this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
			// 
			// colItemNum
			// 
			this.colItemNum.Caption = "Item Number";
			this.colItemNum.FieldName = "ItemNumber";
			this.colItemNum.Name = "colItemNum";
			this.colItemNum.Visible = true;
			this.colItemNum.VisibleIndex = 0;
			this.colItemNum.Width = 85;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 85;
			// 
			// colCost
			// 
			this.colCost.Caption = "Cost";
			this.colCost.FieldName = "Cost";
			this.colCost.Name = "colCost";
			this.colCost.Visible = true;
			this.colCost.VisibleIndex = 2;
			this.colCost.Width = 57;
			// 
			// colQuantity
			// 
			this.colQuantity.Caption = "PO Quantity";
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.OptionsColumn.AllowEdit = false;
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 4;
			this.colQuantity.Width = 79;
			// 
			// colExtCost
			// 
			this.colExtCost.Caption = "ExtCost";
			this.colExtCost.DisplayFormat.FormatString = "0.00";
			this.colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colExtCost.FieldName = "ExtCost";
			this.colExtCost.Name = "colExtCost";
			this.colExtCost.Visible = true;
			this.colExtCost.VisibleIndex = 3;
			this.colExtCost.Width = 66;
			// 
			// colQtyFullfiled
			// 
			this.colQtyFullfiled.Caption = "QtyFullfiled";
			this.colQtyFullfiled.FieldName = "QtyFullfiled";
			this.colQtyFullfiled.Name = "colQtyFullfiled";
			this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
			this.colQtyFullfiled.Visible = true;
			this.colQtyFullfiled.VisibleIndex = 5;
			this.colQtyFullfiled.Width = 74;
			// 
			// colReceiveNotes
			// 
			this.colReceiveNotes.Caption = "ReceiveNotes";
			this.colReceiveNotes.ColumnEdit = this.repositoryNotesME;
			this.colReceiveNotes.FieldName = "ReceiveNotes";
			this.colReceiveNotes.Name = "colReceiveNotes";
			this.colReceiveNotes.Visible = true;
			this.colReceiveNotes.VisibleIndex = 8;
			this.colReceiveNotes.Width = 135;
			// 
			// repositoryNotesME
			// 
			this.repositoryNotesME.AutoHeight = false;
			this.repositoryNotesME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryNotesME.MaxLength = 100;
			this.repositoryNotesME.Name = "repositoryNotesME";
			this.repositoryNotesME.ShowIcon = false;
			// 
			// colVendorItemNumber
			// 
			this.colVendorItemNumber.FieldName = "VendorItemNumber";
			this.colVendorItemNumber.Name = "colVendorItemNumber";
			this.colVendorItemNumber.OptionsColumn.AllowEdit = false;
			// 
			// colItemSize
			// 
			this.colItemSize.Caption = "Size";
			this.colItemSize.FieldName = "ItemSize";
			this.colItemSize.Name = "colItemSize";
			this.colItemSize.OptionsColumn.AllowEdit = false;
			// 
			// colItemAttribute
			// 
			this.colItemAttribute.Caption = "Attribute";
			this.colItemAttribute.FieldName = "ItemAttribute";
			this.colItemAttribute.Name = "colItemAttribute";
			this.colItemAttribute.OptionsColumn.AllowEdit = false;
			// 
			// colRetailPrice
			// 
			this.colRetailPrice.FieldName = "RetailPrice";
			this.colRetailPrice.Name = "colRetailPrice";
			this.colRetailPrice.OptionsColumn.AllowEdit = false;
			// 
			// colInventory
			// 
			this.colInventory.Caption = "Description 2";
			this.colInventory.FieldName = "Inventory.Description2";
			this.colInventory.Name = "colInventory";
			this.colInventory.OptionsColumn.AllowEdit = false;
			// 
			// colInventory1
			// 
			this.colInventory1.Caption = "Description 3";
			this.colInventory1.FieldName = "Inventory.Description3";
			this.colInventory1.Name = "colInventory1";
			this.colInventory1.OptionsColumn.AllowEdit = false;
			// 
			// colInventory2
			// 
			this.colInventory2.Caption = "Description 4";
			this.colInventory2.FieldName = "Inventory.Description4";
			this.colInventory2.Name = "colInventory2";
			this.colInventory2.OptionsColumn.AllowEdit = false;
			// 
			// colInventory3
			// 
			this.colInventory3.Caption = "Department";
			this.colInventory3.FieldName = "Inventory.DeptName";
			this.colInventory3.Name = "colInventory3";
			this.colInventory3.OptionsColumn.AllowEdit = false;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// mAcceptButton
			// 
			this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mAcceptButton.Location = new System.Drawing.Point(785, 12);
			this.mAcceptButton.Name = "mAcceptButton";
			this.mAcceptButton.Size = new System.Drawing.Size(119, 23);
			this.mAcceptButton.TabIndex = 8;
			this.mAcceptButton.Text = "Receive Partial";
			this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
			// 
			// mSaveCloseButton
			// 
			this.mSaveCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mSaveCloseButton.Location = new System.Drawing.Point(785, 41);
			this.mSaveCloseButton.Name = "mSaveCloseButton";
			this.mSaveCloseButton.Size = new System.Drawing.Size(119, 23);
			this.mSaveCloseButton.TabIndex = 9;
			this.mSaveCloseButton.Text = "Receive n Close PO";
			this.mSaveCloseButton.Click += new System.EventHandler(this.nSaveCloseButton_Click);
			// 
			// mCloseButton
			// 
			this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCloseButton.Location = new System.Drawing.Point(785, 70);
			this.mCloseButton.Name = "mCloseButton";
			this.mCloseButton.Size = new System.Drawing.Size(119, 23);
			this.mCloseButton.TabIndex = 10;
			this.mCloseButton.Text = "Cancel";
			this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
			// 
			// mLocationIdTB
			// 
			this.mLocationIdTB.Location = new System.Drawing.Point(131, 8);
			this.mLocationIdTB.Name = "mLocationIdTB";
			this.mLocationIdTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mLocationIdTB.Properties.Appearance.Options.UseFont = true;
			this.mLocationIdTB.Size = new System.Drawing.Size(89, 20);
			this.mLocationIdTB.TabIndex = 11;
			// 
			// mPONumTB
			// 
			this.mPONumTB.Location = new System.Drawing.Point(131, 32);
			this.mPONumTB.Name = "mPONumTB";
			this.mPONumTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mPONumTB.Properties.Appearance.Options.UseFont = true;
			this.mPONumTB.Size = new System.Drawing.Size(89, 20);
			this.mPONumTB.TabIndex = 12;
			// 
			// mVendorCodeTB
			// 
			this.mVendorCodeTB.Location = new System.Drawing.Point(131, 56);
			this.mVendorCodeTB.Name = "mVendorCodeTB";
			this.mVendorCodeTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mVendorCodeTB.Properties.Appearance.Options.UseFont = true;
			this.mVendorCodeTB.Size = new System.Drawing.Size(89, 20);
			this.mVendorCodeTB.TabIndex = 13;
			// 
			// mReceiveDueButton
			// 
			this.mReceiveDueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mReceiveDueButton.Location = new System.Drawing.Point(785, 186);
			this.mReceiveDueButton.Name = "mReceiveDueButton";
			this.mReceiveDueButton.Size = new System.Drawing.Size(119, 23);
			this.mReceiveDueButton.TabIndex = 18;
			this.mReceiveDueButton.Text = "Receive Due";
			this.mReceiveDueButton.Click += new System.EventHandler(this.mReceiveDueButton_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton1.Location = new System.Drawing.Point(785, 157);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(119, 23);
			this.simpleButton1.TabIndex = 19;
			this.simpleButton1.Text = "Print Labels Single";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// printingSystem1
			// 
			this.printingSystem1.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.printingSystem1_StartPrint);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton2.Location = new System.Drawing.Point(785, 99);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(119, 23);
			this.simpleButton2.TabIndex = 20;
			this.simpleButton2.Text = "Print Labels All";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton3.Location = new System.Drawing.Point(785, 128);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(119, 23);
			this.simpleButton3.TabIndex = 21;
			this.simpleButton3.Text = "Print Labels Sel";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// mSODetailBS
			// 
			this.mSODetailBS.DataSource = typeof(Model.SODetail);
			// 
			// mPrintLablesOnReceive_CE
			// 
			this.mPrintLablesOnReceive_CE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mPrintLablesOnReceive_CE.Location = new System.Drawing.Point(621, 174);
			this.mPrintLablesOnReceive_CE.Name = "mPrintLablesOnReceive_CE";
			this.mPrintLablesOnReceive_CE.Properties.Caption = "Print Labels on Receive";
			this.mPrintLablesOnReceive_CE.Size = new System.Drawing.Size(142, 19);
			this.mPrintLablesOnReceive_CE.TabIndex = 22;
			// 
			// checkPrintDocOnReceive
			// 
			this.checkPrintDocOnReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkPrintDocOnReceive.Location = new System.Drawing.Point(621, 151);
			this.checkPrintDocOnReceive.Name = "checkPrintDocOnReceive";
			this.checkPrintDocOnReceive.Properties.Caption = "Print Doc on Receive";
			this.checkPrintDocOnReceive.Size = new System.Drawing.Size(129, 19);
			this.checkPrintDocOnReceive.TabIndex = 23;
			// 
			// mImportCountsButton
			// 
			this.mImportCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mImportCountsButton.Location = new System.Drawing.Point(785, 215);
			this.mImportCountsButton.Name = "mImportCountsButton";
			this.mImportCountsButton.Size = new System.Drawing.Size(119, 23);
			this.mImportCountsButton.TabIndex = 53;
			this.mImportCountsButton.Text = "Import Counts";
			this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
			// 
			// labelControl4
			// 
			this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl4.Location = new System.Drawing.Point(623, 199);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(55, 13);
			this.labelControl4.TabIndex = 57;
			this.labelControl4.Text = "Price on PO";
			// 
			// comboPriceOnPo
			// 
			this.comboPriceOnPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboPriceOnPo.Location = new System.Drawing.Point(623, 218);
			this.comboPriceOnPo.Name = "comboPriceOnPo";
			this.comboPriceOnPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboPriceOnPo.Properties.Items.AddRange(new object[] {
            "Don\'t Show",
            "Retail Price",
            "Store Price"});
			this.comboPriceOnPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboPriceOnPo.Size = new System.Drawing.Size(106, 20);
			this.comboPriceOnPo.TabIndex = 56;
			// 
			// textTotalItemCount
			// 
			this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalItemCount.Location = new System.Drawing.Point(314, 535);
			this.textTotalItemCount.Name = "textTotalItemCount";
			this.textTotalItemCount.Size = new System.Drawing.Size(68, 20);
			this.textTotalItemCount.TabIndex = 63;
			// 
			// labelControl5
			// 
			this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl5.Location = new System.Drawing.Point(227, 538);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(81, 13);
			this.labelControl5.TabIndex = 62;
			this.labelControl5.Text = "Total Item Count";
			// 
			// textTotalLineItems
			// 
			this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalLineItems.Enabled = false;
			this.textTotalLineItems.Location = new System.Drawing.Point(150, 535);
			this.textTotalLineItems.Name = "textTotalLineItems";
			this.textTotalLineItems.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.textTotalLineItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.textTotalLineItems.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.textTotalLineItems.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.textTotalLineItems.Properties.ReadOnly = true;
			this.textTotalLineItems.Size = new System.Drawing.Size(68, 20);
			this.textTotalLineItems.TabIndex = 67;
			// 
			// labelControl6
			// 
			this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl6.Location = new System.Drawing.Point(52, 538);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(76, 13);
			this.labelControl6.TabIndex = 66;
			this.labelControl6.Text = "Total Line Items";
			// 
			// textTotalReceiveCount
			// 
			this.textTotalReceiveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalReceiveCount.Location = new System.Drawing.Point(491, 535);
			this.textTotalReceiveCount.Name = "textTotalReceiveCount";
			this.textTotalReceiveCount.Size = new System.Drawing.Size(68, 20);
			this.textTotalReceiveCount.TabIndex = 69;
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl1.Location = new System.Drawing.Point(388, 538);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(97, 13);
			this.labelControl1.TabIndex = 68;
			this.labelControl1.Text = "Total Receive Count";
			// 
			// textInvoiceNum
			// 
			this.textInvoiceNum.Location = new System.Drawing.Point(433, 8);
			this.textInvoiceNum.Name = "textInvoiceNum";
			this.textInvoiceNum.Properties.Mask.EditMask = "f";
			this.textInvoiceNum.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textInvoiceNum.Size = new System.Drawing.Size(132, 20);
			this.textInvoiceNum.TabIndex = 71;
			// 
			// labelControl7
			// 
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl7.Location = new System.Drawing.Point(327, 8);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(100, 20);
			this.labelControl7.TabIndex = 70;
			this.labelControl7.Text = "Invoice Number";
			// 
			// mTotalFreightTextEdit
			// 
			this.mTotalFreightTextEdit.Location = new System.Drawing.Point(433, 32);
			this.mTotalFreightTextEdit.Name = "mTotalFreightTextEdit";
			this.mTotalFreightTextEdit.Properties.Mask.EditMask = "f";
			this.mTotalFreightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.mTotalFreightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.mTotalFreightTextEdit.Size = new System.Drawing.Size(132, 20);
			this.mTotalFreightTextEdit.TabIndex = 73;
			this.mTotalFreightTextEdit.EditValueChanged += new System.EventHandler(this.mTotalFreightTextEdit_EditValueChanged);
			// 
			// mTotalFreightLabelControl
			// 
			this.mTotalFreightLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.mTotalFreightLabelControl.Location = new System.Drawing.Point(327, 32);
			this.mTotalFreightLabelControl.Name = "mTotalFreightLabelControl";
			this.mTotalFreightLabelControl.Size = new System.Drawing.Size(100, 20);
			this.mTotalFreightLabelControl.TabIndex = 72;
			this.mTotalFreightLabelControl.Text = "Total Freight";
			// 
			// textTotalPoCost
			// 
			this.textTotalPoCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalPoCost.Enabled = false;
			this.textTotalPoCost.Location = new System.Drawing.Point(663, 535);
			this.textTotalPoCost.Name = "textTotalPoCost";
			this.textTotalPoCost.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.textTotalPoCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.textTotalPoCost.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.textTotalPoCost.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.textTotalPoCost.Properties.ReadOnly = true;
			this.textTotalPoCost.Size = new System.Drawing.Size(68, 20);
			this.textTotalPoCost.TabIndex = 77;
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl2.Location = new System.Drawing.Point(591, 538);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(66, 13);
			this.labelControl2.TabIndex = 76;
			this.labelControl2.Text = "Total PO Cost";
			// 
			// textTotalReceiveCost
			// 
			this.textTotalReceiveCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textTotalReceiveCost.Location = new System.Drawing.Point(836, 535);
			this.textTotalReceiveCost.Name = "textTotalReceiveCost";
			this.textTotalReceiveCost.Size = new System.Drawing.Size(68, 20);
			this.textTotalReceiveCost.TabIndex = 75;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl3.Location = new System.Drawing.Point(740, 538);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(90, 13);
			this.labelControl3.TabIndex = 74;
			this.labelControl3.Text = "Total Receive Cost";
			// 
			// colAttr2
			// 
			this.colAttr2.Caption = "Attribute2";
			this.colAttr2.FieldName = "Inventory.Attribute2";
			this.colAttr2.Name = "colAttr2";
			this.colAttr2.OptionsColumn.AllowEdit = false;
			// 
			// xReceivingEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(918, 567);
			this.ControlBox = false;
			this.Controls.Add(this.textTotalPoCost);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.textTotalReceiveCost);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.textInvoiceNum);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.mTotalFreightTextEdit);
			this.Controls.Add(this.mTotalFreightLabelControl);
			this.Controls.Add(this.textTotalReceiveCount);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.textTotalLineItems);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.textTotalItemCount);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.comboPriceOnPo);
			this.Controls.Add(this.mImportCountsButton);
			this.Controls.Add(this.checkPrintDocOnReceive);
			this.Controls.Add(this.mPrintLablesOnReceive_CE);
			this.Controls.Add(this.simpleButton3);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.mReceiveDueButton);
			this.Controls.Add(this.mCloseButton);
			this.Controls.Add(this.mSaveCloseButton);
			this.Controls.Add(this.mAcceptButton);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.mVendorLookUpEdit);
			this.Controls.Add(this.mVendorLabelControl);
			this.Controls.Add(this.mPONumTextEdit);
			this.Controls.Add(this.mPONumLabelControl);
			this.Controls.Add(this.mCompanyAddressStoreNumTextEdit);
			this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
			this.Controls.Add(this.mLocationIdTB);
			this.Controls.Add(this.mPONumTB);
			this.Controls.Add(this.mVendorCodeTB);
			this.Controls.Add(this.mIsLockedCheckEdit);
			this.Controls.Add(this.mInactiveCheckEdit);
			this.MinimumSize = new System.Drawing.Size(934, 520);
			this.Name = "xReceivingEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xReceivingEditForm";
			this.Load += new System.EventHandler(this.xReceivingEditForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPOHeaderCBM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPODetailDGVBM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceivingHeaderBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLocationBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mAddressIdTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLocationIdTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPONumTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mVendorCodeTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPrintLablesOnReceive_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPrintDocOnReceive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPriceOnPo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTotalFreightTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Generated Code
		#region PersistenceHelper
		#endregion PersistenceHelper
	}
}
