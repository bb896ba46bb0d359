/*
 * Shows a modal editor for company locations. The caller passes a PersistenceManager, a start row
 * and view flags, and Load fills entity lists that BindingSources feed to the bound editors, the
 * navigator and the tax grid. Load begins checkpoints before any editing, so Save writes through
 * SaveAllChanges, Cancel rolls back to the last checkpoint, and Discard rejects pending changes.
 * Moving to another location or picking a tax group reloads that group's TaxGroupItems and,
 * through their TaxDetailId values, the matching TaxesDetail rows. The address helpers find or
 * create a ZipCodes and an Addresses from the free-text boxes and point the current location at
 * them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.UI.WinForms;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms.DotnetControls;

namespace WindowsApplication2
{
	public class xCompanyAddressEditForm : DevExpress.XtraEditors.XtraForm
	{
		//Fields
		private IdeaBlade.Persistence.PersistenceManager mPersMgr;
		/// <summary>
		/// Locations shown by the navigator and bound editors. ConfigureBindingSources replaces
		/// this list with a new one, so any handler holding the old instance loses sync.
		/// </summary>
		private EntityList<CompanyLocation> mCompanyAddress;
		private EntityList<Addresses> mAddress;
		private EntityList<Model.Role> mRoles;
		private EntityList<TaxGroups> mTaxGroup;
		private EntityList<TaxesDetail> mTaxDetail;
		private EntityList<TaxGroupItems> mTaxGroupItems;
		/// <summary>
		/// Holds the Addresses that match the free-text boxes, filled by LocateAddressId.
		/// LocateAddress uses only its first entry.
		/// </summary>
		private EntityList<Model.Addresses> mAddressFind;
		private EntityList<ZipCodes> mZipCodes;
		/// <summary>
		/// Set by the caller. It chooses which GetCompanyLocation_IsWarehouse overload LoadData
		/// calls.
		/// </summary>
		private bool mViewInactive = false;
		private bool mViewWarehouses = false;
		/// <summary>
		/// Row to select once Load has attached the CurrentChanged handler.
		/// </summary>
		private int mPosition;
		private int mCompanyCode;
		private bool mAddNew;
		/// <summary>
		/// Address id returned by the address dialog. The value -1 means nothing was chosen.
		/// </summary>
		private long mAddressId;
		/// <summary>
		/// Set once Connect succeeds. ConnectOrDisconnect skips reconnecting while this stays true.
		/// </summary>
		private bool mConnectedToPersistenceServer = false;
		private bool mConnectedToDatabase = false;
		private Int64 mSelectedTaxGroup;
		/// <summary>
		/// Permission strings. Must be set by RetrievePermissions before CheckSecuritySettings or
		/// InitializeBindingNavigator call Contains on it.
		/// </summary>
		private ArrayList aRights;
		/// <summary>
		/// TaxDetailId values of the current group's items. LoadGrid uses them as the In list of
		/// its TaxesDetail query.
		/// </summary>
		private ArrayList mGroupItems;
		private DataSourceKeyStatus mDataSourceKeyStatus;
		private System.Windows.Forms.BindingNavigator mCompanyAddressBN;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.BindingSource mCompanyAddressBS;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private BindingSource mTaxGroupBS;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private IdeaBlade.UI.WinForms.ControlBindingManager mCompanyAddressCBM;
		private BindingSource mRoleBS;
		private DevExpress.XtraEditors.TextEdit mStoreNumTextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesAddress1TextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesAddress2TextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesCityTextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesStateTextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesZipTextEdit;
		private DevExpress.XtraEditors.LabelControl mStoreNumLabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesAddress1LabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesAddress2LabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesCityLabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesStateLabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesZipLabelControl;
		private DevExpress.XtraEditors.TextEdit mPhoneTextEdit;
		private DevExpress.XtraEditors.TextEdit mFaxTextEdit;
		private DevExpress.XtraEditors.LookUpEdit mTaxGroupsLookUpEdit;
		private DevExpress.XtraEditors.LabelControl mPhoneLabelControl;
		private DevExpress.XtraEditors.LabelControl mFaxLabelControl;
		private DevExpress.XtraEditors.LabelControl mTaxGroupsLabelControl;
		private DevExpress.XtraEditors.CheckEdit mInactiveCheckEdit;
		private DevExpress.XtraEditors.LabelControl mInactiveLabelControl;
		private DevExpress.XtraEditors.SimpleButton mSaveButton;
		private DevExpress.XtraEditors.SimpleButton mDiscardButton;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mChangeAddressButton;
		private BindingSource mAddressBS;
		private BindingSource mTaxDetailBS;
		private DataGridViewBindingManager mTaxDetailDGVBM;
		private DevExpress.XtraEditors.TextEdit mAddressIdTextEdit;
		private BindingSource mTaxGroupItemBS;
		private DevExpress.XtraEditors.TextEdit xZipTB;
		private DevExpress.XtraEditors.TextEdit xStateTB;
		private DevExpress.XtraEditors.TextEdit xCityTB;
		private DevExpress.XtraEditors.TextEdit xAddress2TB;
		private DevExpress.XtraEditors.TextEdit xAddress1TB;
		/// <summary>
		/// Scratch state for LocateAddress: the found or new zip id and the text copied by
		/// AddNewZip.
		/// </summary>
		private long mZipId;
		private string mCity;
		private string mState;
		private string mZipCodeVar;
		/// <summary>
		/// Last Addresses created by AddNewAddress. LocateAddress reads its AddressId right after
		/// the call.
		/// </summary>
		private Addresses aAddress;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private BindingSource mZipCodesBS;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colLabel1;
		private DevExpress.XtraGrid.Columns.GridColumn colRate1;
		/// <summary>
		/// Time taken just before the post-load checkpoint. Cancel hands it to the main form.
		/// </summary>
		DateTime mFallback;
			private System.ComponentModel.IContainer components = null;

		//Methods and Functions
		public xCompanyAddressEditForm(PersistenceManager passedin, int mStartPosition, bool mVInactive, bool mVWarehouses, bool mIsAdd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Values are only stored here. Loading, positioning and adding all wait for Load,
			// which runs after the handles exist.
			mPersMgr = passedin;
			mPosition = mStartPosition;
			mViewInactive = mVInactive;
			mViewWarehouses = mVWarehouses;
			mAddNew = mIsAdd;

		}
		private void xCompanyAddressEditForm_Load(object sender, System.EventArgs e)
		{
			// Replaces the designer caption with the program name plus a fixed suffix.
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += " - Edit Workstation";
			InitializePersistanceManager();
			mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode;
			ConfigureBindingSources();
			LoadData();
			mFallback = System.DateTime.Now;
			// Marks the state after loading, so a later RollbackCheckpoint in Cancel returns here.
			mPersMgr.BeginCheckpoint();
			// Must run before the next two calls, which read aRights and would throw on null.
			RetrievePermissions();
			CheckSecuritySettings();
			InitializeBindingNavigator();
			// Set after InitializeBindingNavigator attaches CurrentChanged, so a start row other
			// than 0 reloads that row's taxes. Row 0 was already loaded by LoadData.
			mCompanyAddressBS.Position = mPosition;
			if (mAddNew)
			{
				// Runs last, so the new row becomes current after the start position is applied.
				AddNewItem();
			}
		}
		private void InitializePersistanceManager()
		{
			mPersMgr.BeginCheckpoint();
		}
		private void ConfigureBindingSources()
		{
			mCompanyAddress = new EntityList<CompanyLocation>();
			mCompanyAddressBS.DataSource = mCompanyAddress;
			mAddress = new EntityList<Addresses>();
			mAddressBS.DataSource = mAddress;
			mRoles = new EntityList<Model.Role>();
			mRoleBS.DataSource = mRoles;
			mTaxGroup = new EntityList<TaxGroups>();
			mTaxGroupBS.DataSource = mTaxGroup;
			mTaxDetail = new EntityList<TaxesDetail>();
			mTaxDetailBS.DataSource = mTaxDetail;
			mTaxGroupItems = new EntityList<TaxGroupItems>();
			mTaxGroupItemBS.DataSource = mTaxGroupItems;
			mAddressFind = new EntityList<Addresses>();
			mZipCodes = new EntityList<ZipCodes>();
			mZipCodesBS.DataSource = mZipCodes;
		}
		private void LoadData()
		{
			// When inactive rows are hidden, both flags go to the three-argument overload.
			// Otherwise the two-argument overload is used.
			if (!mViewInactive)
				mCompanyAddress.ReplaceRange(cPersistenceHelper.GetCompanyLocation_IsWarehouse(mPersMgr, mViewWarehouses, mViewInactive));
			else
				mCompanyAddress.ReplaceRange(cPersistenceHelper.GetCompanyLocation_IsWarehouse(mPersMgr, mViewWarehouses));
			mAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>());
			mRoles.ReplaceRange(mPersMgr.GetEntities<Model.Role>());
			mTaxGroup.ReplaceRange(mPersMgr.GetEntities<TaxGroups>());
			// The handlers are not attached yet, so the grid is filled here for the first row.
			LoadGrid();
		}
		private void LoadGrid()
		{
			CompanyLocation aCompanyLocation = (CompanyLocation)mCompanyAddressBS.Current;
			// An empty location list leaves mTaxDetail as it was.
			if (aCompanyLocation == null)
				return;
			RdbQuery query = new RdbQuery(typeof(TaxesDetail));
			LoadTaxGroupItems();
			// For example, items with TaxDetailId 3 and 7 give TaxId In (3, 7), which loads those
			// two TaxesDetail rows.
			query.AddClause("TaxId", EntityQueryOp.In, mGroupItems);
			mTaxDetail.ReplaceRange(mPersMgr.GetEntities<TaxesDetail>(query));
		}
		private void LoadTaxGroupItems()
		{
			// Precondition: a current location with a TaxGroupId. An empty list or a null
			// TaxGroupId throws here, so CurrentChanged, which also runs right after AddNewItem
			// moves to the new row, skips a location without one.
			Int64 aGroupId = ((CompanyLocationDataRow)(CompanyLocation)mCompanyAddressBS.Current).TaxGroupId.Value;
			RdbQuery query = new RdbQuery(typeof(TaxGroupItems));
			query.AddClause("TaxGroupId", EntityQueryOp.EQ, aGroupId);
			mTaxGroupItems.ReplaceRange(mPersMgr.GetEntities<TaxGroupItems>(query));
			mGroupItems = new ArrayList();

			// The foreach runs once per item, but the body reads Current and then advances.
			// MoveFirst makes the reads start at row 0. With three items, rows 0, 1 and 2 are
			// read, and the final MoveNext stays on row 2.
			mTaxGroupItemBS.MoveFirst();
			foreach (TaxGroupItems item in mTaxGroupItemBS)
			{
				TaxGroupItems aTaxGroupItem = (TaxGroupItems)mTaxGroupItemBS.Current;
				mGroupItems.Add(((TaxGroupItemsDataRow)aTaxGroupItem).TaxDetailId);
				mTaxGroupItemBS.MoveNext();
			}
		}
		private void LoadTaxGroupItems(Int64 aGroupId)
		{
			// The current location must still have a TaxGroupId, because .Value is read even
			// though the query uses the aGroupId argument.
			Int64 aGroupId1 = ((CompanyLocationDataRow)(CompanyLocation)mCompanyAddressBS.Current).TaxGroupId.Value;
			RdbQuery query = new RdbQuery(typeof(TaxGroupItems));
			query.AddClause("TaxGroupId", EntityQueryOp.EQ, aGroupId);
			mTaxGroupItems.ReplaceRange(mPersMgr.GetEntities<TaxGroupItems>(query));
			mGroupItems = new ArrayList();

			mTaxGroupItemBS.MoveFirst();
			foreach (TaxGroupItems item in mTaxGroupItemBS)
			{
				TaxGroupItems aTaxGroupItem = (TaxGroupItems)mTaxGroupItemBS.Current;
				mGroupItems.Add(((TaxGroupItemsDataRow)aTaxGroupItem).TaxDetailId);
				mTaxGroupItemBS.MoveNext();
			}
		}
		private void InitializeBindingNavigator()
		{
			// With these cleared, the navigator no longer calls AddNew or RemoveCurrent on the
			// binding source. Adding goes through AddNewItem instead, and the designer hides the
			// delete button.
			this.mCompanyAddressBN.AddNewItem = null;
			this.mCompanyAddressBN.DeleteItem = null;
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			// ArrayList.Contains compares strings exactly, so the permission text must match
			// character for character.
			if (aRights.Contains("BackOffice - Company - Add Location"))
			{
				this.bindingNavigatorAddNewItem.Enabled = true;
				this.bindingNavigatorDeleteItem.Enabled = true;
			}
			else 
			{
				this.bindingNavigatorAddNewItem.Enabled = false;
				this.bindingNavigatorDeleteItem.Enabled = false;
			}
			// Attached only after LoadData, so the initial ReplaceRange calls do not trigger these
			// handlers.
			this.mCompanyAddressBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.CompanyAddressListChanged);
			this.mCompanyAddressBS.CurrentChanged += new System.EventHandler(this.mCompanyAddressBS_CurrentChanged);

		}
		private void CheckSecuritySettings()
		{
			if (aRights.Contains("BackOffice - Company - Change Tax Group"))
			{
				this.mTaxGroupsLookUpEdit.Enabled = true;
			}
			else
			{
				this.mTaxGroupsLookUpEdit.Enabled = false;
			}
		}
		public static bool CompAddressEdit(PersistenceManager passedin, int mStartPosition, bool mVInactive, bool mVWarehouses, bool mIsAdd)
		{
			xCompanyAddressEditForm frm = new xCompanyAddressEditForm(passedin, mStartPosition, mVInactive, mVWarehouses, mIsAdd);
			DialogResult result = frm.ShowDialog();
			frm.Dispose();
			// Returns true whatever the user chose, because the dialog result is not passed back.
			return true;
		}
		/// <summary>
		/// Toggles the connection. When reconnecting, it reloads every list, because
		/// ConfigureBindingSources creates fresh lists.
		/// </summary>
		private void ConnectOrDisconnect()
		{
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

					if (!mPersMgr.IsConnected)
					{
						NoConnectionMessage();
						return;
					}
					mConnectedToPersistenceServer = true;
				}

				mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
				// Any other key status shows the message but leaves mConnectedToPersistenceServer
				// true, so the next call skips Connect and only rechecks the key.
				if (mDataSourceKeyStatus == DataSourceKeyStatus.IsADefault)
				{
					mConnectedToDatabase = true;
					mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode;
					ConfigureBindingSources();
					LoadData();
				}
				else
				{
					NoConnectionMessage();
				}
			}
		}

		private void NoConnectionMessage()
		{
			MessageBox.Show("Connection unavailable \n\nPlease try again later.");
		}
		private void SaveAllChanges()
		{

			// Does nothing when the manager has no pending changes.
			if (mPersMgr.HasChanges())
			{
				if (mPersMgr.IsConnected)
				{
					// In the demo build nothing is written. A new checkpoint is begun instead.
					if (CompanySettings.Default.isDemoVersion)
					{
						mPersMgr.BeginCheckpoint();
					}
					else
					{
						try
						{
							SaveResult result = mPersMgr.SaveChanges();
							if (result.EntitiesWithErrors != null)
							{
								// Count >= 0 holds for any list, so a non-null EntitiesWithErrors,
								// even an empty one, logs the exception if present and goes to
								// SaveErrorCorrect.
								if (result.EntitiesWithErrors.Count >= 0) 
								{
									if (result.Exception != null)
									{
										cPersistenceHelper.WriteExceptionLog(result.Exception.Message,result.Exception.StackTrace);
									}
									cPersistenceHelper.SaveErrorCorrect(mPersMgr, result.EntitiesWithErrors);
								}
							}
						}
						catch (PersistenceManagerSaveException ex)
						{
							cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
							string Exception_String = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
							string test = ex.SaveResult.Exception.ToString();
							// Only an exception text exactly equal to Exception_String gets the
							// short message. Any other text is shown in full.
							if(ex.SaveResult.Exception.ToString() == Exception_String)
							{
								DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
							}
							
							else
								{
									DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: " + "\n\n" + ex.SaveResult.Exception.ToString());
								   }
						}
					}

				}
				else
				{
					// Offline, the changes stay pending in the manager, and a new checkpoint is
					// begun over them.
					cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + System.DateTime.Now.ToString());
					mPersMgr.BeginCheckpoint();
				}
			}
		}
		private void ChangeAddress()
		{
			// mAddressIdTextEdit is bound to the location's AddressId, so writing the id here
			// retargets the location.
			this.mAddressIdTextEdit.Text = mAddressId.ToString();
			// Focusing the box and then the button makes the box lose focus, so its new text goes
			// through the control's leave and validation steps.
			this.mAddressIdTextEdit.Focus();
			this.mChangeAddressButton.Focus();
		}
		private void AddNewItem()
		{
			// mCompanyAddress is null only if ConfigureBindingSources has not run. Otherwise
			// EndEdit commits any open edit on the current row before the new one is added.
			if (mCompanyAddress == null)
				ConfigureBindingSources();
			else
				mCompanyAddressBS.EndEdit();
			CompanyLocation newProperty = CompanyLocation.Create(mPersMgr, mCompanyCode, "[New Store]", 0, false);
			mCompanyAddress.Add(newProperty);
			// Making the new row current fires CurrentChanged. That handler clears the tax list,
			// since a new location has no tax group.
			mCompanyAddressBS.MoveLast();
		}
		private void DeleteCompanyAddress()
		{
			// Marks the location inactive instead of removing it. The change is written only when
			// Save is pressed.
			this.mInactiveCheckEdit.Checked = true;
			this.mInactiveCheckEdit.Focus();
			this.mSaveButton.Focus();
		}
		private void mSaveButton_Click(object sender, System.EventArgs e)
		{
			SaveAllChanges();
			// Closes even when the save was skipped or failed. SaveAllChanges has already shown or
			// logged any failure.
			this.Close();
		}
		private void mCancelButton_Click(object sender, System.EventArgs e)
		{
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
			// Undoes edits made since the most recent checkpoint, which Load begins after loading
			// the data.
			mPersMgr.RollbackCheckpoint();
			xMainForm.ResetAsyncCutoffTimes(mFallback);
			this.Close();
		}
		private void mDiscardButton_Click(object sender, System.EventArgs e)
		{
			// Throws away all pending changes in the manager and leaves the form open, unlike
			// Cancel.
			mPersMgr.RejectChanges();
		}
		private void mChangeAddressButton_Click(object sender, System.EventArgs e)
		{
		    
			mAddressId = xAddressEditForm.AddressEdit(mPersMgr);
			if (mAddressId != -1)
			{
				ChangeAddress();
			}
		}
		private void bindingNavigatorAddNewItem_Click(object sender, System.EventArgs e)
		{
			AddNewItem();
		}
		private void CompanyAddressListChanged(
			System.Object sender, System.ComponentModel.ListChangedEventArgs e)
		{

			// Counts the underlying list, so the button is disabled only when no locations remain.
			if ( mCompanyAddress.Count > 0)
			{
				bindingNavigatorDeleteItem.Enabled = true;
			}
			else
			{
				bindingNavigatorDeleteItem.Enabled = false;
			}
		}

		private void RetrievePermissions()
		{
			aRights = CompanySettings.Default.UserPermissions;
		}


		private void mCompanyAddressBS_CurrentChanged(object sender, System.EventArgs e)
		{
			CompanyLocation aCompanyAddress = (CompanyLocation)mCompanyAddressBS.Current;
			// A new location has no tax group yet, so it has no taxes to show.
			if (aCompanyAddress == null || aCompanyAddress.TaxGroupId == null)
			{
				mTaxDetail.Clear();
				return;
			}
			mSelectedTaxGroup = ((CompanyLocationDataRow)(CompanyLocation)mCompanyAddressBS.Current).TaxGroupId.Value;
			LoadGrid();
			// LoadGrid has already run LoadTaxGroupItems with the same id, so this call leaves
			// mTaxGroupItems unchanged.
			LoadTaxGroupItems();
		}

		private void mTaxGroupsComboBox_Leave(object sender, EventArgs e)
		{
			// The designer wires this to the lookup's EditValueChanged. It reads
			// mTaxGroupBS.Current, while LoadGrid filters by the location's stored TaxGroupId.
			TaxGroups aTaxGroup = (TaxGroups)mTaxGroupBS.Current;
			mSelectedTaxGroup = ((TaxGroupsDataRow)aTaxGroup).TaxGroupId;
			LoadGrid();
			LoadTaxGroupItems();
		}

		private void mTaxGroupsLookUpEdit_CloseUp(object sender, CloseUpEventArgs e)
		{
			TaxGroups aTaxGroup = (TaxGroups)mTaxGroupBS.Current;
			mSelectedTaxGroup = ((TaxGroupsDataRow)aTaxGroup).TaxGroupId;
			LoadGrid();
		}

		private void mTaxGroupsLookUpEdit_Closed(object sender, ClosedEventArgs e)
		{
			TaxGroups aTaxGroup = (TaxGroups)mTaxGroupBS.Current;
			// The lookup's ListConverter draws from mTaxGroupBS, so EditValue is expected to be a
			// TaxGroups entity.
			TaxGroups aTaxGroupEdit = (TaxGroups)mTaxGroupsLookUpEdit.EditValue;
			// Loads the picked group's items into the list behind gridControl2, so the grid shows
			// that group before saving. mTaxDetail is not reloaded here.
			LoadTaxGroupItems(((TaxGroupsDataRow)aTaxGroupEdit).TaxGroupId);
			gridControl2.RefreshDataSource();
			gridView2.RefreshData();
		}
		private void PopulateAddressTB()
		{
			
			// Each line walks location, then Addresses, then ZipCodes, so the current location
			// needs both an address and a zip.
			this.xAddress1TB.Text = ((AddressesDataRow)((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).Addresses).Address1;
			this.xAddress2TB.Text = ((AddressesDataRow)((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).Addresses).Address2;
			this.xCityTB.Text = ((ZipCodesDataRow)((AddressesDataRow)((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).Addresses).ZipCodes).City;
			this.xStateTB.Text = ((ZipCodesDataRow)((AddressesDataRow)((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).Addresses).ZipCodes).State;
			this.xZipTB.Text = ((ZipCodesDataRow)((AddressesDataRow)((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).Addresses).ZipCodes).Zip.ToString();
		}
		private void LoadAddressInfo()
		{
			// Loads every zip code. LocateAddress must come after this, because Find searches only
			// this list.
			mZipCodes.ReplaceRange(mPersMgr.GetEntities<ZipCodes>());
		}
		private void LocateAddress()
		{
			//#1 - Check to see if Zipcode exists
			//#2 - If zipcode exists, then check to see if Address already exists
			//If Address already exists, update company location to point to that Address
			//#3 - If Address doesn't exist, then create new Address and store information in company location
			//#4 - If zipcode doesn't exist, then create new zipcode and store information in company location
			string mLU = this.xZipTB.Text;
			// Find returns the row index or -1. The index also works on mZipCodes, since the
			// binding source wraps that list without a sort or filter. For example, if the third
			// loaded zip matches, possiblezip is 2.
			int possiblezip = mZipCodesBS.Find("Zip", mLU);
			if (possiblezip >= 0)
			{
				mZipId = ((ZipCodesDataRow)mZipCodes[possiblezip]).Id;
				this.LocateAddressId();
				if (mAddressFind.Count > 0)
				{
					((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).AddressId = ((AddressesDataRow)this.mAddressFind[0]).AddressId;
				}
				else
				{
					AddNewAddress();
					((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).AddressId = ((AddressesDataRow)aAddress).AddressId;
				}
			}
			else
			{
				AddNewZip();
				// Looks up the row just added by AddNewZip to get its Id.
				possiblezip = mZipCodesBS.Find("Zip", mLU);
				mZipId = ((ZipCodesDataRow)mZipCodes[possiblezip]).Id;
				AddNewAddress();
				((CompanyLocationDataRow)((CompanyLocation)mCompanyAddressBS.Current)).AddressId = ((AddressesDataRow)aAddress).AddressId;
			}
		}
		private void LocateAddressId()
		{
			// Matches on both address lines and the zip id from LocateAddress.
			mAddressFind.ReplaceRange(cPersistenceHelper.GetAddress(mPersMgr, this.xAddress1TB.Text, this.xAddress2TB.Text, mZipId));
		}
		private void AddNewAddress()
		{
			aAddress = Addresses.Create(mPersMgr, this.xAddress1TB.Text, this.xAddress2TB.Text, mZipId);
			// Moves mAddressBS to its last row. aAddress, not this position, is what LocateAddress
			// uses.
			mAddressBS.MoveLast();
		}
		private void AddNewZip()
		{
			mCity = this.xCityTB.Text;
			mState = this.xStateTB.Text;
			mZipCodeVar = this.xZipTB.Text;


			// EndEdit commits any open zip edit before the new ZipCodes is added.
			if (mZipCodes == null)
				ConfigureBindingSources();
			else
				mZipCodesBS.EndEdit();
			ZipCodes newProperty = ZipCodes.Create(mPersMgr, mCity, mState, mZipCodeVar);
			mZipCodes.Add(newProperty);
			mZipCodesBS.MoveLast();
		}
		protected override void Dispose (bool disposing)
		{
			// Disposes the designer container, which holds the binding sources and binding
			// managers.
			if (disposing) 
			{
                if (components != null)
                    components.Dispose();

			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Sets up the designer layout. Binding sources start with typeof(...) as DataSource, which
		/// gives the controls a schema until ConfigureBindingSources supplies real lists. The
		/// navigator's AddNewItem and DeleteItem set here are later cleared by
		/// InitializeBindingNavigator.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			IdeaBlade.UI.DefaultConverter iDC_0 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)0);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCompanyAddressEditForm));
			IdeaBlade.UI.DefaultConverter iDC_1 = new IdeaBlade.UI.DefaultConverter((IdeaBlade.UI.Editability)2);
			IdeaBlade.UI.ListConverter lC_0 = new IdeaBlade.UI.ListConverter(typeof(Model.TaxGroups), (IdeaBlade.UI.Editability)1);
			this.mTaxGroupBS = new System.Windows.Forms.BindingSource(this.components);
			this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
			this.mAddressBS = new System.Windows.Forms.BindingSource(this.components);
			this.mTaxDetailBS = new System.Windows.Forms.BindingSource(this.components);
			this.mTaxDetailDGVBM = new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager(this.components);
			this.mCompanyAddressBN = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.mCompanyAddressBS = new System.Windows.Forms.BindingSource(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mCompanyAddressCBM = new IdeaBlade.UI.WinForms.ControlBindingManager(this.components);
			this.mStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesCityTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesStateTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mAddressesZipCodesZipTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mPhoneTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mFaxTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTaxGroupsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.mInactiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.mAddressIdTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mPhoneLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mFaxLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTaxGroupsLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mInactiveLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mChangeAddressButton = new DevExpress.XtraEditors.SimpleButton();
			this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
			this.mDiscardButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mTaxGroupItemBS = new System.Windows.Forms.BindingSource(this.components);
			this.xZipTB = new DevExpress.XtraEditors.TextEdit();
			this.xStateTB = new DevExpress.XtraEditors.TextEdit();
			this.xCityTB = new DevExpress.XtraEditors.TextEdit();
			this.xAddress2TB = new DevExpress.XtraEditors.TextEdit();
			this.xAddress1TB = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.mZipCodesBS = new System.Windows.Forms.BindingSource(this.components);
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLabel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxDetailDGVBM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBN)).BeginInit();
			this.mCompanyAddressBN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressCBM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mStoreNumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPhoneTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mFaxTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupsLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressIdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xZipTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xStateTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xCityTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xAddress2TB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xAddress1TB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mZipCodesBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// mRoleBS
			// 
			this.mRoleBS.DataSource = typeof(Model.Role);
			// 
			// mAddressBS
			// 
			this.mAddressBS.DataSource = typeof(Model.Addresses);
			// 
			// mTaxDetailBS
			// 
			this.mTaxDetailBS.DataSource = typeof(Model.TaxesDetail);
			// 
			// mTaxDetailDGVBM
			// 
			this.mTaxDetailDGVBM.BoundType = typeof(Model.TaxGroupItems);
			this.mTaxDetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Tax Name", typeof(Model.TaxGroupItems), "TaxesDetail.Label", typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			this.mTaxDetailDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Tax Rate", typeof(Model.TaxGroupItems), "TaxesDetail.Rate", iDC_0, typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
			// 
			// mCompanyAddressBN
			// 
			this.mCompanyAddressBN.AddNewItem = this.bindingNavigatorAddNewItem;
			this.mCompanyAddressBN.BindingSource = this.mCompanyAddressBS;
			this.mCompanyAddressBN.CountItem = this.bindingNavigatorCountItem;
			this.mCompanyAddressBN.DeleteItem = this.bindingNavigatorDeleteItem;
			this.mCompanyAddressBN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
			this.mCompanyAddressBN.Location = new System.Drawing.Point(0, 0);
			this.mCompanyAddressBN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.mCompanyAddressBN.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.mCompanyAddressBN.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.mCompanyAddressBN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.mCompanyAddressBN.Name = "mCompanyAddressBN";
			this.mCompanyAddressBN.PositionItem = this.bindingNavigatorPositionItem;
			this.mCompanyAddressBN.Size = new System.Drawing.Size(622, 25);
			this.mCompanyAddressBN.TabIndex = 25;
			this.mCompanyAddressBN.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorAddNewItem.Text = "Add new";
			// 
			// mCompanyAddressBS
			// 
			this.mCompanyAddressBS.DataSource = typeof(Model.CompanyLocation);
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
			this.bindingNavigatorCountItem.Text = "of {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorDeleteItem.Text = "Delete";
			this.bindingNavigatorDeleteItem.Visible = false;
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "Move first";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "Move previous";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Position";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Current position";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveNextItem.Text = "Move next";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Move last";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// mCompanyAddressCBM
			// 
			this.mCompanyAddressCBM.BindingSource = this.mCompanyAddressBS;
			this.mCompanyAddressCBM.BoundType = typeof(Model.CompanyLocation);
			iDC_1.Editability = ((IdeaBlade.UI.Editability)(2));
			lC_0.DisplayMember = "TaxGroup";
			lC_0.Editability = ((IdeaBlade.UI.Editability)(1));
			lC_0.ListSource = this.mTaxGroupBS;
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mStoreNumTextEdit, typeof(Model.CompanyLocation), "StoreNum", iDC_1));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesAddress1TextEdit, typeof(Model.CompanyLocation), "Addresses.Address1"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesAddress2TextEdit, typeof(Model.CompanyLocation), "Addresses.Address2"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesCityTextEdit, typeof(Model.CompanyLocation), "Addresses.ZipCodes.City"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesStateTextEdit, typeof(Model.CompanyLocation), "Addresses.ZipCodes.State"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressesZipCodesZipTextEdit, typeof(Model.CompanyLocation), "Addresses.ZipCodes.Zip"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mPhoneTextEdit, typeof(Model.CompanyLocation), "Phone"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mFaxTextEdit, typeof(Model.CompanyLocation), "Fax"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mTaxGroupsLookUpEdit, typeof(Model.CompanyLocation), "TaxGroups", lC_0));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mInactiveCheckEdit, typeof(Model.CompanyLocation), "Inactive"));
			this.mCompanyAddressCBM.Descriptors.Add(new IdeaBlade.UI.WinForms.ControlBindingDescriptor(this.mAddressIdTextEdit, typeof(Model.CompanyLocation), "AddressId"));
			// 
			// mStoreNumTextEdit
			// 
			this.mStoreNumTextEdit.Location = new System.Drawing.Point(131, 32);
			this.mStoreNumTextEdit.Name = "mStoreNumTextEdit";
			this.mStoreNumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mStoreNumTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mStoreNumTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mStoreNumTextEdit.TabIndex = 27;
			// 
			// mAddressesAddress1TextEdit
			// 
			this.mAddressesAddress1TextEdit.Location = new System.Drawing.Point(131, 56);
			this.mAddressesAddress1TextEdit.Name = "mAddressesAddress1TextEdit";
			this.mAddressesAddress1TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress1TextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesAddress1TextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesAddress1TextEdit.TabIndex = 29;
			// 
			// mAddressesAddress2TextEdit
			// 
			this.mAddressesAddress2TextEdit.Location = new System.Drawing.Point(131, 80);
			this.mAddressesAddress2TextEdit.Name = "mAddressesAddress2TextEdit";
			this.mAddressesAddress2TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress2TextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesAddress2TextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesAddress2TextEdit.TabIndex = 31;
			// 
			// mAddressesZipCodesCityTextEdit
			// 
			this.mAddressesZipCodesCityTextEdit.Location = new System.Drawing.Point(131, 104);
			this.mAddressesZipCodesCityTextEdit.Name = "mAddressesZipCodesCityTextEdit";
			this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesCityTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesCityTextEdit.TabIndex = 33;
			// 
			// mAddressesZipCodesStateTextEdit
			// 
			this.mAddressesZipCodesStateTextEdit.Location = new System.Drawing.Point(131, 128);
			this.mAddressesZipCodesStateTextEdit.Name = "mAddressesZipCodesStateTextEdit";
			this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesStateTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesStateTextEdit.TabIndex = 35;
			// 
			// mAddressesZipCodesZipTextEdit
			// 
			this.mAddressesZipCodesZipTextEdit.Location = new System.Drawing.Point(131, 152);
			this.mAddressesZipCodesZipTextEdit.Name = "mAddressesZipCodesZipTextEdit";
			this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesZipTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mAddressesZipCodesZipTextEdit.TabIndex = 37;
			// 
			// mPhoneTextEdit
			// 
			this.mPhoneTextEdit.Location = new System.Drawing.Point(131, 176);
			this.mPhoneTextEdit.Name = "mPhoneTextEdit";
			this.mPhoneTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mPhoneTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mPhoneTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mPhoneTextEdit.TabIndex = 39;
			// 
			// mFaxTextEdit
			// 
			this.mFaxTextEdit.Location = new System.Drawing.Point(131, 200);
			this.mFaxTextEdit.Name = "mFaxTextEdit";
			this.mFaxTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mFaxTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mFaxTextEdit.Size = new System.Drawing.Size(175, 20);
			this.mFaxTextEdit.TabIndex = 41;
			// 
			// mTaxGroupsLookUpEdit
			// 
			this.mTaxGroupsLookUpEdit.Location = new System.Drawing.Point(131, 224);
			this.mTaxGroupsLookUpEdit.Name = "mTaxGroupsLookUpEdit";
			this.mTaxGroupsLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mTaxGroupsLookUpEdit.Properties.Appearance.Options.UseFont = true;
			this.mTaxGroupsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mTaxGroupsLookUpEdit.Properties.NullText = "";
			this.mTaxGroupsLookUpEdit.Size = new System.Drawing.Size(175, 20);
			this.mTaxGroupsLookUpEdit.TabIndex = 43;
			this.mTaxGroupsLookUpEdit.EditValueChanged += new System.EventHandler(this.mTaxGroupsComboBox_Leave);
			this.mTaxGroupsLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.mTaxGroupsLookUpEdit_Closed);
			// 
			// mInactiveCheckEdit
			// 
			this.mInactiveCheckEdit.EditValue = null;
			this.mInactiveCheckEdit.Location = new System.Drawing.Point(131, 436);
			this.mInactiveCheckEdit.Name = "mInactiveCheckEdit";
			this.mInactiveCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mInactiveCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.mInactiveCheckEdit.Properties.Caption = "";
			this.mInactiveCheckEdit.Size = new System.Drawing.Size(175, 19);
			this.mInactiveCheckEdit.TabIndex = 46;
			// 
			// mAddressIdTextEdit
			// 
			this.mAddressIdTextEdit.Location = new System.Drawing.Point(234, 80);
			this.mAddressIdTextEdit.Name = "mAddressIdTextEdit";
			this.mAddressIdTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressIdTextEdit.Properties.Appearance.Options.UseFont = true;
			this.mAddressIdTextEdit.Size = new System.Drawing.Size(43, 20);
			this.mAddressIdTextEdit.TabIndex = 52;
			// 
			// mStoreNumLabelControl
			// 
			this.mStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mStoreNumLabelControl.Appearance.Options.UseFont = true;
			this.mStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mStoreNumLabelControl.Location = new System.Drawing.Point(9, 32);
			this.mStoreNumLabelControl.Name = "mStoreNumLabelControl";
			this.mStoreNumLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mStoreNumLabelControl.TabIndex = 26;
			this.mStoreNumLabelControl.Text = "Store Num";
			// 
			// mAddressesAddress1LabelControl
			// 
			this.mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress1LabelControl.Appearance.Options.UseFont = true;
			this.mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(9, 56);
			this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
			this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesAddress1LabelControl.TabIndex = 28;
			this.mAddressesAddress1LabelControl.Text = "Address 1";
			// 
			// mAddressesAddress2LabelControl
			// 
			this.mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesAddress2LabelControl.Appearance.Options.UseFont = true;
			this.mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(9, 80);
			this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
			this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesAddress2LabelControl.TabIndex = 30;
			this.mAddressesAddress2LabelControl.Text = "Address2";
			// 
			// mAddressesZipCodesCityLabelControl
			// 
			this.mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesCityLabelControl.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(9, 104);
			this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
			this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesCityLabelControl.TabIndex = 32;
			this.mAddressesZipCodesCityLabelControl.Text = "City";
			// 
			// mAddressesZipCodesStateLabelControl
			// 
			this.mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesStateLabelControl.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(9, 128);
			this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
			this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesStateLabelControl.TabIndex = 34;
			this.mAddressesZipCodesStateLabelControl.Text = "State";
			// 
			// mAddressesZipCodesZipLabelControl
			// 
			this.mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAddressesZipCodesZipLabelControl.Appearance.Options.UseFont = true;
			this.mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(9, 152);
			this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
			this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mAddressesZipCodesZipLabelControl.TabIndex = 36;
			this.mAddressesZipCodesZipLabelControl.Text = "Zip Code";
			// 
			// mPhoneLabelControl
			// 
			this.mPhoneLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mPhoneLabelControl.Appearance.Options.UseFont = true;
			this.mPhoneLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mPhoneLabelControl.Location = new System.Drawing.Point(9, 176);
			this.mPhoneLabelControl.Name = "mPhoneLabelControl";
			this.mPhoneLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mPhoneLabelControl.TabIndex = 38;
			this.mPhoneLabelControl.Text = "Phone";
			// 
			// mFaxLabelControl
			// 
			this.mFaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mFaxLabelControl.Appearance.Options.UseFont = true;
			this.mFaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mFaxLabelControl.Location = new System.Drawing.Point(9, 200);
			this.mFaxLabelControl.Name = "mFaxLabelControl";
			this.mFaxLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mFaxLabelControl.TabIndex = 40;
			this.mFaxLabelControl.Text = "Fax";
			// 
			// mTaxGroupsLabelControl
			// 
			this.mTaxGroupsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mTaxGroupsLabelControl.Appearance.Options.UseFont = true;
			this.mTaxGroupsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mTaxGroupsLabelControl.Location = new System.Drawing.Point(9, 224);
			this.mTaxGroupsLabelControl.Name = "mTaxGroupsLabelControl";
			this.mTaxGroupsLabelControl.Size = new System.Drawing.Size(117, 20);
			this.mTaxGroupsLabelControl.TabIndex = 42;
			this.mTaxGroupsLabelControl.Text = "Tax Groups";
			// 
			// mInactiveLabelControl
			// 
			this.mInactiveLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mInactiveLabelControl.Appearance.Options.UseFont = true;
			this.mInactiveLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mInactiveLabelControl.Location = new System.Drawing.Point(9, 436);
			this.mInactiveLabelControl.Name = "mInactiveLabelControl";
			this.mInactiveLabelControl.Size = new System.Drawing.Size(117, 19);
			this.mInactiveLabelControl.TabIndex = 45;
			this.mInactiveLabelControl.Text = "Inactive";
			// 
			// mChangeAddressButton
			// 
			this.mChangeAddressButton.Location = new System.Drawing.Point(314, 56);
			this.mChangeAddressButton.Name = "mChangeAddressButton";
			this.mChangeAddressButton.Size = new System.Drawing.Size(124, 23);
			this.mChangeAddressButton.TabIndex = 47;
			this.mChangeAddressButton.Text = "Change Address";
			this.mChangeAddressButton.Click += new System.EventHandler(this.mChangeAddressButton_Click);
			// 
			// mSaveButton
			// 
			this.mSaveButton.Location = new System.Drawing.Point(486, 32);
			this.mSaveButton.Name = "mSaveButton";
			this.mSaveButton.Size = new System.Drawing.Size(121, 23);
			this.mSaveButton.TabIndex = 48;
			this.mSaveButton.Text = "Save Changes";
			this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
			// 
			// mDiscardButton
			// 
			this.mDiscardButton.Location = new System.Drawing.Point(486, 56);
			this.mDiscardButton.Name = "mDiscardButton";
			this.mDiscardButton.Size = new System.Drawing.Size(121, 23);
			this.mDiscardButton.TabIndex = 49;
			this.mDiscardButton.Text = "Discard Changes";
			this.mDiscardButton.Click += new System.EventHandler(this.mDiscardButton_Click);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Location = new System.Drawing.Point(486, 80);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(121, 23);
			this.mCancelButton.TabIndex = 50;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mTaxGroupItemBS
			// 
			this.mTaxGroupItemBS.DataSource = typeof(Model.TaxGroupItems);
			// 
			// xZipTB
			// 
			this.xZipTB.Location = new System.Drawing.Point(413, 407);
			this.xZipTB.Name = "xZipTB";
			this.xZipTB.Size = new System.Drawing.Size(175, 20);
			this.xZipTB.TabIndex = 102;
			// 
			// xStateTB
			// 
			this.xStateTB.Location = new System.Drawing.Point(413, 383);
			this.xStateTB.Name = "xStateTB";
			this.xStateTB.Size = new System.Drawing.Size(175, 20);
			this.xStateTB.TabIndex = 101;
			// 
			// xCityTB
			// 
			this.xCityTB.Location = new System.Drawing.Point(413, 359);
			this.xCityTB.Name = "xCityTB";
			this.xCityTB.Size = new System.Drawing.Size(175, 20);
			this.xCityTB.TabIndex = 100;
			// 
			// xAddress2TB
			// 
			this.xAddress2TB.Location = new System.Drawing.Point(413, 335);
			this.xAddress2TB.Name = "xAddress2TB";
			this.xAddress2TB.Size = new System.Drawing.Size(175, 20);
			this.xAddress2TB.TabIndex = 99;
			// 
			// xAddress1TB
			// 
			this.xAddress1TB.Location = new System.Drawing.Point(413, 311);
			this.xAddress1TB.Name = "xAddress1TB";
			this.xAddress1TB.Size = new System.Drawing.Size(175, 20);
			this.xAddress1TB.TabIndex = 98;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(377, 407);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(29, 20);
			this.labelControl1.TabIndex = 97;
			this.labelControl1.Text = "Zip";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(366, 385);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(40, 20);
			this.labelControl2.TabIndex = 96;
			this.labelControl2.Text = "State";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(377, 359);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(29, 20);
			this.labelControl3.TabIndex = 95;
			this.labelControl3.Text = "City";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(348, 335);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(58, 20);
			this.labelControl4.TabIndex = 94;
			this.labelControl4.Text = "Address 2";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(348, 311);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(58, 20);
			this.labelControl5.TabIndex = 93;
			this.labelControl5.Text = "Address 1";
			// 
			// mZipCodesBS
			// 
			this.mZipCodesBS.DataSource = typeof(Model.ZipCodes);
			// 
			// gridControl2
			// 
			this.gridControl2.DataSource = this.mTaxGroupItemBS;
			this.gridControl2.Location = new System.Drawing.Point(8, 250);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(297, 180);
			this.gridControl2.TabIndex = 103;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLabel1,
            this.colRate1});
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsView.ShowDetailButtons = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colLabel1
			// 
			this.colLabel1.Caption = "Label";
			this.colLabel1.FieldName = "Label";
			this.colLabel1.Name = "colLabel1";
			this.colLabel1.Visible = true;
			this.colLabel1.VisibleIndex = 0;
			// 
			// colRate1
			// 
			this.colRate1.Caption = "Rate";
			this.colRate1.FieldName = "Rate";
			this.colRate1.Name = "colRate1";
			this.colRate1.Visible = true;
			this.colRate1.VisibleIndex = 1;
			// 
			// xCompanyAddressEditForm
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(622, 462);
			this.ControlBox = false;
			this.Controls.Add(this.gridControl2);
			this.Controls.Add(this.xZipTB);
			this.Controls.Add(this.xStateTB);
			this.Controls.Add(this.xCityTB);
			this.Controls.Add(this.xAddress2TB);
			this.Controls.Add(this.xAddress1TB);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mDiscardButton);
			this.Controls.Add(this.mSaveButton);
			this.Controls.Add(this.mChangeAddressButton);
			this.Controls.Add(this.mInactiveCheckEdit);
			this.Controls.Add(this.mInactiveLabelControl);
			this.Controls.Add(this.mTaxGroupsLookUpEdit);
			this.Controls.Add(this.mTaxGroupsLabelControl);
			this.Controls.Add(this.mFaxTextEdit);
			this.Controls.Add(this.mFaxLabelControl);
			this.Controls.Add(this.mPhoneTextEdit);
			this.Controls.Add(this.mPhoneLabelControl);
			this.Controls.Add(this.mAddressesZipCodesZipTextEdit);
			this.Controls.Add(this.mAddressesZipCodesZipLabelControl);
			this.Controls.Add(this.mAddressesZipCodesStateTextEdit);
			this.Controls.Add(this.mAddressesZipCodesStateLabelControl);
			this.Controls.Add(this.mAddressesZipCodesCityTextEdit);
			this.Controls.Add(this.mAddressesZipCodesCityLabelControl);
			this.Controls.Add(this.mAddressesAddress2TextEdit);
			this.Controls.Add(this.mAddressesAddress2LabelControl);
			this.Controls.Add(this.mAddressesAddress1TextEdit);
			this.Controls.Add(this.mAddressesAddress1LabelControl);
			this.Controls.Add(this.mStoreNumTextEdit);
			this.Controls.Add(this.mStoreNumLabelControl);
			this.Controls.Add(this.mCompanyAddressBN);
			this.Controls.Add(this.mAddressIdTextEdit);
			this.Name = "xCompanyAddressEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xCompanyAddressEditForm";
			this.Load += new System.EventHandler(this.xCompanyAddressEditForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxDetailDGVBM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBN)).EndInit();
			this.mCompanyAddressBN.ResumeLayout(false);
			this.mCompanyAddressBN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressCBM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mStoreNumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPhoneTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mFaxTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupsLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressIdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xZipTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xStateTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xCityTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xAddress2TB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xAddress1TB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mZipCodesBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
