using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.UI.WinForms.DotnetControls;

namespace WindowsApplication2
{
    public class xInventoryManagement : DevExpress.XtraEditors.XtraForm
    {

        #region Member Variables

        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvStoreQty;
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mMismatchInv;
        private IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> mInvQtyAudit;
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mInventoryAll;

        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mMismatch;

        private System.Collections.Generic.List<cInvManagement> nSysCount;
        private System.Collections.ArrayList mMismatchCounts; //Array to house the mismatch quantities
        private System.Collections.ArrayList mCounts = null; //Array to save the counted quantities
        private System.Collections.ArrayList mSysCount = null;
        private System.Collections.Generic.List<cInvManagement> mCountManual;
        private bool mIsMismatch = false;
        private static bool mMismatchResult;
        private bool mDialogResult;

        private bool mConnectedToPersistenceServer = false;
        private bool mConnectedToDatabase = false;
        private int SaveAttemptsLeft = 5;
        private IdeaBlade.Persistence.DataSourceKeyStatus mDataSourceKeyStatus;

        private string newItemSku;
        private bool isNewRow;


        //this is used to reset the async cutoffs
        private System.DateTime mFallback;

        #endregion

        public xInventoryManagement(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            InitializeComponent();
            mPersMgr = passedin;
            mIsMismatch = false;
            SetSystemCountColumnReview();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += CompanySettings.Default.ProgramVersionName;

        }

        public xInventoryManagement(IdeaBlade.Persistence.PersistenceManager passedin, IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvMismatch, System.Collections.ArrayList Counts)
        {
            InitializeComponent();
            mPersMgr = passedin;
            SetSystemCountColumnReview();

            mIsMismatch = true;
            mMismatch = mInvMismatch;
            mCounts = Counts; //This should only contain the counts for the mismatched items.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += CompanySettings.Default.ProgramVersionName;
        }

        private void xInventoryManagement_Load(object sender, System.EventArgs e)
        {
            InitializePersistanceManager();
            if (!mIsMismatch)
            {
                ConfigureBindingSources();
                LoadData();
            }
            else
            {
                ConfigureBindingSources();
                LoadData();
               ConfigureBindingMismatch();
                ButtonSetupMismatch();
                xtraTabControl1.SelectedTabPage = tabFullList;
                tabManual.PageVisible = false;
            }
            InitializePhysicalCounts();
            mFallback = System.DateTime.Now;
        }

        private void InitializePersistanceManager()
        {
            mPersMgr.BeginCheckpoint();
        }

        private void ConfigureBindingSources()
        {
            mInventory = new IdeaBlade.Persistence.EntityList<Model.Inventory>();
            mInventoryBS.DataSource = mInventory;

            mInvStoreQty = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;
           
            mMismatchInv = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();

            mSysCount = new System.Collections.ArrayList();
            mSysCountBS.DataSource = mSysCount;
            gridControl1.DataSource = mSysCountBS;


            nSysCount = new System.Collections.Generic.List<cInvManagement>();
            nSysCountBS.DataSource = nSysCount;

            mCountManual = new System.Collections.Generic.List<cInvManagement>();
            mCountManualBS.DataSource = mCountManual;


            mInvQtyAudit = new IdeaBlade.Persistence.EntityList<Model.InvQtyAudit>();
        }

        private void LoadData()
        {
            try
            {
                mInvStoreQty.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, CompanySettings.Default.InvGroupId, false));

                mInventory.Clear();

                foreach (Model.InvStoreQuantity mInvStore in mInvStoreQty)
                {
                    if (mInvStore.Inventory != null)
                    {
                        if (mInvStore.Inventory.Sku != null)
                        {
                            if (mInvStore.Inventory.Inactive == false || mInvStore.Inventory.Inactive.HasValue==false)
                            {
                                mInventory.Add(mInvStore.Inventory); //Inventory Form

                                if (!mIsMismatch) //if its a mismatch dont do this.. this way it will stay the same...
                                    mInvStore.PhysCount=null;

                                if (mInvStore.Inventory.IsStyleMainItem==false
                                    || mInvStore.Inventory.IsStyleMainItem == null) //Visual Count
                                {
                                    cInvManagement o = new cInvManagement(mInvStore);
                                    mSysCount.Add(o); //Original Logic
                                    nSysCount.Add(o);
                                }
                            }
                        }
                    }
                }



                if (mInventoryAll == null)
                    mInventoryAll = new IdeaBlade.Persistence.EntityList<Model.Inventory>();

                mInventoryAll.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInventory_Active(mPersMgr));
            }
            catch (System.Exception ex)
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "DashBoard Error     " + System.DateTime.Now.ToLongTimeString());
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, ex.Message);

                NetworkLost();
                ConnectionLost();
            }
        }

        private void ConfigureBindingMismatch()
        {
            mMismatchInv = mMismatch;
            mInvStoreQtyBS.DataSource = mMismatchInv;
            mSysCount.Clear();
            nSysCount.Clear();

            cInvManagement o;
            foreach (Model.InvStoreQuantity mInvStore in mMismatchInv)
            {
                o = new cInvManagement(mInvStore);
                mSysCount.Add(o); //Original Logic
                nSysCount.Add(o);
            }
        }

        private void ButtonSetupMismatch()
        {
            mAcceptCountsButton.Visible = true;
            mSubmitCountsButton.Visible = false;
            mReenterCountsButton.Visible = true;
            mMismatchLabel.Visible = true;
            mCloseButton.Visible = false;
        }

        private void InitializePhysicalCounts()
        {
            if (mInvStoreQtyBS.Count > 0)
            {
            }
        }

        public static bool InvManagement(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xInventoryManagement _xInvManagement = new xInventoryManagement(passedin);
            System.Windows.Forms.DialogResult res = _xInvManagement.ShowDialog();
            _xInvManagement.Dispose();
            return true;
        }

        public static bool InvMismatch(IdeaBlade.Persistence.PersistenceManager passedin, IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvMismatch, System.Collections.ArrayList Counts)
        {
            xInventoryManagement _xInvReview = new xInventoryManagement(passedin, mInvMismatch, Counts);
            System.Windows.Forms.DialogResult res = _xInvReview.ShowDialog();
            _xInvReview.Dispose();
            return mMismatchResult;
        }

        private void ConnectOrDisconnect()
        {
            if (mConnectedToDatabase)
            {
                // Disconnect when connected ...
                mPersMgr.Disconnect();
                mConnectedToDatabase = false;
                mConnectedToPersistenceServer = false;

            }
            else
            {
                // Always connect to persistence service if not already connected
                if (!mConnectedToPersistenceServer)
                {
                    mPersMgr.Connect();
                    // If persistence service connection fails, display disconnected message
                    if (!mPersMgr.IsConnected)
                    {
                        NoConnectionMessage();
                        return;
                    }
                    mConnectedToPersistenceServer = true;
                }

                // Then check data source
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");

                // If data source check succeeds, then finish connecting to the database.
                if (mDataSourceKeyStatus == IdeaBlade.Persistence.DataSourceKeyStatus.Available)
                {
                    mConnectedToDatabase = true;

                    ConfigureBindingSources();
                    LoadData();
                }
                else
                {
                    NoConnectionMessage();
                }

            }
        }

        private void CheckConnection()
        {
            // Check data source
            mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");

            // If data source check isn't successful, display notification.
            if (mDataSourceKeyStatus == IdeaBlade.Persistence.DataSourceKeyStatus.Available)
            {
                // do nothing
            }
            else
            {
                NoConnectionMessage();
            }
        }

        // This method tells the user that they are not currently connected to the database.

        private void NoConnectionMessage()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }

        private void mCloseButton_Click(object sender, System.EventArgs e)
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
            mPersMgr.RollbackCheckpoint();
            xMainForm.ResetAsyncCutoffTimes(mFallback);
            this.Close();
        }

        private void SubmitCounts_Click(object sender, System.EventArgs e)
        {
            int p = mInvStoreQtyBS.Position; //Record where our BindingSource Was (Default )
            mInvStoreQtyBS.MoveFirst(); //Move to the first item in our binding source

            mMismatchCounts = new System.Collections.ArrayList(); //Array of mismatch quantities
            mMismatchInv.Clear(); //mismatched inventory

            foreach (cInvManagement mInvMgmt in mSysCount)
            {
                try
                {
                    mInvMgmt.InvQty.PhysCount = mInvMgmt.PhysCount;
                }
                catch
                {
                }
            }

            foreach (cInvManagement mInvMgmt in mCountManual)
            {
                try
                {
                    mInvMgmt.InvQty.PhysCount = mInvMgmt.PhysCount;
                }
                catch
                {
                }
            }

            if (mInvStoreQtyBS.Count > 0)
            {
                int MysteryVar1 = 0;
                bool MysteryVar2 = false;

                System.Predicate<Model.InvStoreQuantity> filter;
                filter = delegate(Model.InvStoreQuantity pQty) //Don't Update records that previously did not come into our unique range.
                {
                    if (pQty.PhysCount != null)
                        return true;
                    else
                        return false;
                };


                System.Collections.Generic.List<Model.InvStoreQuantity> list = mInvStoreQty.FindAll(filter);

                if (list.Count > 0) //Valid Counts found, you can save
                    MysteryVar2 = true; //now we can update values
                else
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.EditItem, "Rolling back to last checkpoint.");
                    mPersMgr.RollbackCheckpoint();
                    xMainForm.ResetAsyncCutoffTimes(mFallback);
                    MysteryVar2 = false;

                    DevExpress.XtraEditors.XtraMessageBox.Show("No counts were entered in.", "No Counts Entered In", System.Windows.Forms.MessageBoxButtons.OK);
                    this.Close();
                    return;
                }

                if (MysteryVar2 == false) //No Counts were Entered... do not attempt to update
                {
                    this.Close();
                }

                for (int i = 0; i < mInvStoreQtyBS.Count; i++)
                {
                    try
                    {
                        Model.InvStoreQuantity current = (Model.InvStoreQuantity)mInvStoreQtyBS.Current;
                        long PhysCount = current.PhysCount.Value;
                        decimal LocationOHQty = current.LocationOHQty.Value;
                        if (LocationOHQty != System.Convert.ToDecimal(PhysCount))
                        {
                            System.Collections.ArrayList t = new System.Collections.ArrayList();
                            t.Add(current.ItemNum);
                            t.Add(current.Inventory.Description);
                            t.Add(current.LocationOHQty);
                            MysteryVar1++;
                            mMismatchCounts.Add(PhysCount);
                            mMismatchInv.Add((Model.InvStoreQuantity)mInvStoreQtyBS.Current);
                        }
                        //end if                                    
                    }
                    catch (System.Exception exmysterycount)
                    {
                    }
                    mInvStoreQtyBS.MoveNext();
                }

                mDialogResult = true;
                if (MysteryVar1 >= 1)
                {

                    mDialogResult = InvMismatch(this.mPersMgr, mMismatchInv, mMismatchCounts);
                }
                if (mDialogResult == true)
                {
                    System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to update the inventory with these values?", "Update Inventory", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (mInvStoreQtyBS.Count > 0)
                        {
                            for (int i = 0; i < mInvStoreQtyBS.Count; i++)
                            {
                                try
                                {
                                    Model.InvStoreQuantity invQty = (Model.InvStoreQuantity)mInvStoreQtyBS[i];
                                    if (invQty.PhysCount != null)
                                    {
                                        long PhysCountUpdate = 0;
                                        PhysCountUpdate = WindowsApplication2.Helper_Classes.cConvert.ToInt64(invQty.PhysCount);
                                        long qty = WindowsApplication2.Helper_Classes.cConvert.ToInt64(invQty.LocationOHQty);
                                        long variance = PhysCountUpdate - qty;
                                        if (variance != 0)
                                        {
                                            Model.InvQtyAudit qa = Model.InvQtyAudit.Create(this.mPersMgr, invQty.Id, qty, variance, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode));
                                            qa.Source = "HO Phys Count";
                                            qa.ProgramName = "HeadOffice";
                                            qa.LocationId = WindowsApplication2.Helper_Classes.cCompany.CurrentWkst(mPersMgr).LocationId;
                                            qa.CreationPointId = "Phys Counts 1";
                                            qa.UniqueKey = WindowsApplication2.Helper_Classes.cCompany.GetUniqueKey();
                                            mInvQtyAudit.Add(qa);
                                        }


                                        invQty.LocationOHQty = PhysCountUpdate;
                                        invQty.PhysCount = null;

                                    }
                                }
                                catch (System.Exception exsqlexec)
                                {
                                }
                            }
                            SaveAllChanges();
                            this.Close();
                        }
                    }
                }
            }
        }

        private void mAcceptCountsButton_Click(object sender, System.EventArgs e)
        {
            mMismatchResult = true;
            mPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private void mReenterCountsButton_Click(object sender, System.EventArgs e)
        {
            mMismatchResult = false;
            mPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private System.Collections.ArrayList FindInvStoreQty()
        {
            System.Collections.ArrayList mArray = new System.Collections.ArrayList();
            IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> qty = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
            mInvStoreBS.DataSource = qty;
            qty.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetInvStoreQuantity_Store(mPersMgr, CompanySettings.Default.CurrentInvGroup, false));
            foreach (Model.InvStoreQuantity d in qty)
            {
                Model.InvStoreQuantity mTemp = (Model.InvStoreQuantity)mInvStoreBS.Current;
                if (!mArray.Contains(mTemp.ItemNum))
                {
                    mArray.Add(mTemp.ItemNum);
                }
                mInvStoreBS.MoveNext();
            }
            return mArray;
        }

        private void SetSystemCountColumnReview()
        {
            if (WindowsApplication2.Helper_Classes.cEmployee.ViewSystemCounts)
            {
                colSystemCount.Visible = true;
            }
            else
            {
                colSystemCount.Visible = false;
            }
        }

        private void SaveAllChanges()
        {
            xMainForm.timerControlStop = true;

            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        return;
                    }

                    try
                    {
                        SaveAttemptsLeft -= 1;
                        IdeaBlade.Persistence.SaveResult results = mPersMgr.SaveChanges();
                        if (results.EntitiesWithErrors != null)
                        {
                            if (results.EntitiesWithErrors.Count > 0)
                            {
                                string errorsaving = @"Errors in entities. Error count: " + results.EntitiesWithErrors.Count.ToString();
                                IdeaBlade.Util.TraceFns.WriteLineIf(true, errorsaving);
                                SaveErrorCorrect(results.EntitiesWithErrors);
                            }
                        }
                    }
                    catch (IdeaBlade.Persistence.PersistenceManagerSaveException ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception);
                    }

                }
                else
                {
                    mPersMgr.BeginCheckpoint();
                }
            }

            xMainForm.timerControlStop = true;
        }

        private void SaveErrorCorrect(System.Collections.Generic.IList<IdeaBlade.Persistence.Entity> entitiesWithErrors)
        {
        }

        private void NetworkLost()
        {
            try
            {
                CompanySettings.Default.Connected = false;
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + System.DateTime.Now.ToShortTimeString());
            }
            catch (System.Net.WebException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Network lost");
                CompanySettings.Default.Connected = false;
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + System.DateTime.Now.ToShortTimeString());
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Network lost");
                CompanySettings.Default.Connected = false;
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Network lost settings changed at " + System.DateTime.Now.ToShortTimeString());
            }
        }

        private void ConnectionLost()
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Persistence manager currently connected at " + System.DateTime.Now.ToShortTimeString());
            mPersMgr.Disconnect();
            CompanySettings.Default.Connected = false;
            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Persistence manager now disconnected at " + System.DateTime.Now.ToShortTimeString());
        }

        private void gridView2_ColumnFilterChanged(object sender, System.EventArgs e)
        {
        }

        private void mCountManual_GV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                newItemSku = (string)e.Value;
            }
            catch
            {
                newItemSku = "";
            }

        }

        private void mCountManual_GV_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView CurrentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (!CurrentView.IsNewItemRow(CurrentView.FocusedRowHandle))
            {
                newItemSku = (string)gridView1.GetRowCellValue(e.RowHandle, colDescription1);
            }
        }

        private void mCountManual_GV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                isNewRow = true;
            }
            else
                isNewRow = false;
        }

        private void mCountManual_GV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isNewRow)
            {
                if (e.Column == colItemNumber)
                {
                    newItemSku = newItemSku.Trim();
                    System.Predicate<cInvManagement> filter;
                    filter = delegate(cInvManagement pInvM)
                    {
                        return pInvM.ItemNumber.Trim().Equals(newItemSku);
                    };

                    System.Collections.Generic.List<cInvManagement> fInvManage = mCountManual.FindAll(filter);
                    bool proceed = true;
                    foreach (cInvManagement f in fInvManage)
                    {
                        if (f.ItemNum==null)
                            mCountManual.Remove(f);
                        else if (f.ItemNum!= null)
                        {
                            proceed = false;
                        }
                    }
                    if (proceed)
                        AddCountManual();
                }
            }
        }

        private void AddCountManual()
        {
            if (mCountManual == null)
                mCountManual = new System.Collections.Generic.List<cInvManagement>();
            else
                mCountManualBS.EndEdit();

            System.Predicate<Model.Inventory> filter;
            filter = delegate(Model.Inventory pInv)
            {
                return pInv.Sku.ToLowerInvariant().Equals(newItemSku.ToLowerInvariant().PadRight(15));
            };

            System.Collections.Generic.List<Model.Inventory> fInventory = mInventory.FindAll(filter);
            if (fInventory.Count > 0)
            {
                System.Predicate<cInvManagement> filter2;
                filter2 = delegate(cInvManagement pInvM)
                {
                    return pInvM.ItemNum.Equals(fInventory[0].ItemNum);
                };
                System.Collections.Generic.List<cInvManagement> tList = nSysCount.FindAll(filter2);
                if (tList.Count > 0)
                {
                    mCountManual.Add(tList[0]);
                }
            }
            else
            {
                System.Collections.Generic.List<Model.Inventory> fInventoryAll = mInventoryAll.FindAll(filter);
                if (fInventoryAll.Count > 0)
                {
                    if (mInvStoreQty == null)
                        mInvStoreQty = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();

                    Model.InvStoreQuantity mInvStore = Model.InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum, CompanySettings.Default.InvGroupId, fInventoryAll[0].ItemNum, 0, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), WindowsApplication2.Helper_Classes.cConvert.ToInt(fInventoryAll[0].Min), WindowsApplication2.Helper_Classes.cConvert.ToInt(fInventoryAll[0].Max), false);
                    mInvStoreQty.Add(mInvStore);
                    cInvManagement tManagement = new cInvManagement(mInvStore);
                    mCountManual.Add(tManagement);
                    nSysCount.Add(tManagement);
                }
            }
        }

        private void AddNewInvManagement()
        {
            if (mCountManual == null)
                mCountManual = new System.Collections.Generic.List<cInvManagement>();
            else
                mCountManualBS.EndEdit();

            System.Predicate<Model.Inventory> filter;
            filter = delegate(Model.Inventory pInv)
            {
                return pInv.Sku.Equals(newItemSku.PadRight(15));
            };

            System.Collections.Generic.List<Model.Inventory> fInventoryAll = mInventory.FindAll(filter);
            if (fInventoryAll.Count > 0)
            {
                if (mInvStoreQty == null)
                    mInvStoreQty = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();

                Model.InvStoreQuantity mInvStore = Model.InvStoreQuantity.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum, CompanySettings.Default.InvGroupId, fInventoryAll[0].ItemNum, 0, WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cCompany.CompanyCode), WindowsApplication2.Helper_Classes.cConvert.ToInt(fInventoryAll[0].Min), WindowsApplication2.Helper_Classes.cConvert.ToInt(fInventoryAll[0].Max), false);
                mInvStoreQty.Add(mInvStore);
                cInvManagement tManagement = new cInvManagement(mInvStore);
                mCountManual.Add(tManagement);
                nSysCount.Add(tManagement);
            }
        }

        private void mCountManual_GV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView CurrentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (CurrentView.FocusedColumn == colItemNumber)
            {
                if (!CurrentView.IsNewItemRow(CurrentView.FocusedRowHandle))
                {
                    e.Cancel = true;
                }
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            gridControl1.RefreshDataSource();
            mCountManual_GC.RefreshDataSource();
            gridControl2.RefreshDataSource();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colSystemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mCountsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSysCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nSysCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyDGVBM = new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager(this.components);
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubmitCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReenterCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mMismatchLabel = new DevExpress.XtraEditors.LabelControl();
            this.mInvStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabFullList = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhysCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabManual = new DevExpress.XtraTab.XtraTabPage();
            this.mCountManual_GC = new DevExpress.XtraGrid.GridControl();
            this.mCountManualBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCountManual_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhysCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription22 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSysCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSysCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyDGVBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabFullList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManualBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // colSystemCount
            // 
            this.colSystemCount.Caption = "System Count";
            this.colSystemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSystemCount.FieldName = "SysCount";
            this.colSystemCount.Name = "colSystemCount";
            this.colSystemCount.OptionsColumn.AllowEdit = false;
            this.colSystemCount.OptionsFilter.AllowAutoFilter = false;
            this.colSystemCount.OptionsFilter.AllowFilter = false;
            this.colSystemCount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colSystemCount.Visible = true;
            this.colSystemCount.VisibleIndex = 2;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSystemCount,
            this.mCountsColumn,
            this.colInventory,
            this.colInventory1});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.colSystemCount;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0;
            this.gridView2.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ColumnFilterChanged += new System.EventHandler(this.gridView2_ColumnFilterChanged);
            // 
            // mCountsColumn
            // 
            this.mCountsColumn.Caption = "Physical Count";
            this.mCountsColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.mCountsColumn.FieldName = "PhysCount";
            this.mCountsColumn.Name = "mCountsColumn";
            this.mCountsColumn.OptionsFilter.AllowAutoFilter = false;
            this.mCountsColumn.OptionsFilter.AllowFilter = false;
            this.mCountsColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.mCountsColumn.Visible = true;
            this.mCountsColumn.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Item Number";
            this.colInventory.FieldName = "ItemNumber";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            this.colInventory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.colInventory.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 0;
            // 
            // colInventory1
            // 
            this.colInventory1.Caption = "Description";
            this.colInventory1.FieldName = "Description";
            this.colInventory1.Name = "colInventory1";
            this.colInventory1.OptionsColumn.AllowEdit = false;
            this.colInventory1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colInventory1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colInventory1.Visible = true;
            this.colInventory1.VisibleIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mInvStoreQtyBS, "LocationOHQty", true));
            this.gridControl1.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.mInvStoreQtyBS, "LocationOHQty", true));
            this.gridControl1.DataSource = this.mSysCountBS;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridControl1.Location = new System.Drawing.Point(322, 481);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(37, 43);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mSysCountBS
            // 
            this.mSysCountBS.DataSource = typeof(cInvManagement);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sku", "Sku", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DataSource = this.mInventoryBS;
            this.repositoryItemLookUpEdit2.DisplayMember = "Sku";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "ItemNum";
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit3.DataSource = this.mInventoryBS;
            this.repositoryItemLookUpEdit3.DisplayMember = "Description";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "ItemNum";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // nSysCountBS
            // 
            this.nSysCountBS.DataSource = typeof(cInvManagement);
            // 
            // mInvStoreQtyDGVBM
            // 
            this.mInvStoreQtyDGVBM.BindingSource = this.mInvStoreQtyBS;
            this.mInvStoreQtyDGVBM.BoundType = typeof(Model.InvStoreQuantity);
            this.mInvStoreQtyDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Item Num", typeof(Model.InvStoreQuantity), "ItemNum", typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
            this.mInvStoreQtyDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Inventory Description", typeof(Model.InvStoreQuantity), "Inventory.Description", typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
            this.mInvStoreQtyDGVBM.Descriptors.Add(new IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingDescriptor("Location OHQty", typeof(Model.InvStoreQuantity), "LocationOHQty", typeof(System.Windows.Forms.DataGridViewTextBoxColumn)));
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseButton.Location = new System.Drawing.Point(15, 481);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(87, 39);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mSubmitCountsButton
            // 
            this.mSubmitCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSubmitCountsButton.Appearance.Options.UseTextOptions = true;
            this.mSubmitCountsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mSubmitCountsButton.Location = new System.Drawing.Point(110, 481);
            this.mSubmitCountsButton.Name = "mSubmitCountsButton";
            this.mSubmitCountsButton.Size = new System.Drawing.Size(87, 39);
            this.mSubmitCountsButton.TabIndex = 2;
            this.mSubmitCountsButton.Text = "Submit Counts";
            this.mSubmitCountsButton.Click += new System.EventHandler(this.SubmitCounts_Click);
            // 
            // mAcceptCountsButton
            // 
            this.mAcceptCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptCountsButton.Appearance.Options.UseTextOptions = true;
            this.mAcceptCountsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mAcceptCountsButton.Location = new System.Drawing.Point(365, 480);
            this.mAcceptCountsButton.Name = "mAcceptCountsButton";
            this.mAcceptCountsButton.Size = new System.Drawing.Size(87, 39);
            this.mAcceptCountsButton.TabIndex = 3;
            this.mAcceptCountsButton.Text = "Accept Counts";
            this.mAcceptCountsButton.Visible = false;
            this.mAcceptCountsButton.Click += new System.EventHandler(this.mAcceptCountsButton_Click);
            // 
            // mReenterCountsButton
            // 
            this.mReenterCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mReenterCountsButton.Appearance.Options.UseTextOptions = true;
            this.mReenterCountsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mReenterCountsButton.Location = new System.Drawing.Point(459, 480);
            this.mReenterCountsButton.Name = "mReenterCountsButton";
            this.mReenterCountsButton.Size = new System.Drawing.Size(87, 39);
            this.mReenterCountsButton.TabIndex = 4;
            this.mReenterCountsButton.Text = "Reenter Counts";
            this.mReenterCountsButton.Visible = false;
            this.mReenterCountsButton.Click += new System.EventHandler(this.mReenterCountsButton_Click);
            // 
            // mMismatchLabel
            // 
            this.mMismatchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mMismatchLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mMismatchLabel.Location = new System.Drawing.Point(205, 481);
            this.mMismatchLabel.Name = "mMismatchLabel";
            this.mMismatchLabel.Size = new System.Drawing.Size(111, 26);
            this.mMismatchLabel.TabIndex = 5;
            this.mMismatchLabel.Text = "These counts differ.\r\nUse these counts?";
            this.mMismatchLabel.Visible = false;
            // 
            // mInvStoreBS
            // 
            this.mInvStoreBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 9);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabFullList;
            this.xtraTabControl1.Size = new System.Drawing.Size(544, 466);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFullList,
            this.tabManual});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabFullList
            // 
            this.tabFullList.Controls.Add(this.gridControl2);
            this.tabFullList.Name = "tabFullList";
            this.tabFullList.Size = new System.Drawing.Size(538, 440);
            this.tabFullList.Text = "Full List";
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.DataSource = this.nSysCountBS;
            this.gridControl2.Location = new System.Drawing.Point(3, 0);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(528, 428);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber1,
            this.colDescription2,
            this.colSysCount1,
            this.colPhysCount1,
            this.colDescription21});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber1
            // 
            this.colItemNumber1.FieldName = "ItemNumber";
            this.colItemNumber1.Name = "colItemNumber1";
            this.colItemNumber1.OptionsColumn.AllowEdit = false;
            this.colItemNumber1.OptionsColumn.AllowShowHide = false;
            this.colItemNumber1.Visible = true;
            this.colItemNumber1.VisibleIndex = 0;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.AllowShowHide = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 1;
            // 
            // colSysCount1
            // 
            this.colSysCount1.FieldName = "SysCount";
            this.colSysCount1.Name = "colSysCount1";
            this.colSysCount1.OptionsColumn.AllowEdit = false;
            this.colSysCount1.OptionsColumn.AllowShowHide = false;
            this.colSysCount1.Visible = true;
            this.colSysCount1.VisibleIndex = 2;
            // 
            // colPhysCount1
            // 
            this.colPhysCount1.FieldName = "PhysCount";
            this.colPhysCount1.Name = "colPhysCount1";
            this.colPhysCount1.OptionsColumn.AllowShowHide = false;
            this.colPhysCount1.Visible = true;
            this.colPhysCount1.VisibleIndex = 3;
            // 
            // tabManual
            // 
            this.tabManual.Controls.Add(this.mCountManual_GC);
            this.tabManual.Name = "tabManual";
            this.tabManual.Size = new System.Drawing.Size(538, 440);
            this.tabManual.Text = "Manual";
            // 
            // mCountManual_GC
            // 
            this.mCountManual_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mCountManual_GC.DataSource = this.mCountManualBS;
            this.mCountManual_GC.Location = new System.Drawing.Point(3, 0);
            this.mCountManual_GC.MainView = this.mCountManual_GV;
            this.mCountManual_GC.Name = "mCountManual_GC";
            this.mCountManual_GC.ShowOnlyPredefinedDetails = true;
            this.mCountManual_GC.Size = new System.Drawing.Size(529, 428);
            this.mCountManual_GC.TabIndex = 0;
            this.mCountManual_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCountManual_GV});
            // 
            // mCountManualBS
            // 
            this.mCountManualBS.DataSource = typeof(cInvManagement);
            // 
            // mCountManual_GV
            // 
            this.mCountManual_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription1,
            this.colSysCount,
            this.colPhysCount,
            this.colDescription22});
            this.mCountManual_GV.GridControl = this.mCountManual_GC;
            this.mCountManual_GV.Name = "mCountManual_GV";
            this.mCountManual_GV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mCountManual_GV.OptionsView.ShowDetailButtons = false;
            this.mCountManual_GV.OptionsView.ShowGroupPanel = false;
            this.mCountManual_GV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mCountManual_GV_ShowingEditor);
            this.mCountManual_GV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCountManual_GV_CellValueChanged);
            this.mCountManual_GV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCountManual_GV_CellValueChanging);
            this.mCountManual_GV.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.mCountManual_GV_ValidateRow);
            this.mCountManual_GV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mCountManual_GV_ValidatingEditor);
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowShowHide = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.OptionsColumn.AllowShowHide = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // colSysCount
            // 
            this.colSysCount.FieldName = "SysCount";
            this.colSysCount.Name = "colSysCount";
            this.colSysCount.OptionsColumn.AllowEdit = false;
            this.colSysCount.OptionsColumn.AllowShowHide = false;
            this.colSysCount.Visible = true;
            this.colSysCount.VisibleIndex = 2;
            // 
            // colPhysCount
            // 
            this.colPhysCount.FieldName = "PhysCount";
            this.colPhysCount.Name = "colPhysCount";
            this.colPhysCount.OptionsColumn.AllowShowHide = false;
            this.colPhysCount.Visible = true;
            this.colPhysCount.VisibleIndex = 3;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.AllowEdit = false;
            // 
            // colDescription22
            // 
            this.colDescription22.FieldName = "Description2";
            this.colDescription22.Name = "colDescription22";
            this.colDescription22.OptionsColumn.AllowEdit = false;
            // 
            // xInventoryManagement
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCloseButton;
            this.ClientSize = new System.Drawing.Size(560, 531);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.mMismatchLabel);
            this.Controls.Add(this.mReenterCountsButton);
            this.Controls.Add(this.mAcceptCountsButton);
            this.Controls.Add(this.mSubmitCountsButton);
            this.Controls.Add(this.mCloseButton);
            this.MinimumSize = new System.Drawing.Size(576, 569);
            this.Name = "xInventoryManagement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInventoryManagement";
            this.Load += new System.EventHandler(this.xInventoryManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSysCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSysCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyDGVBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabFullList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabManual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManualBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountManual_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private IdeaBlade.UI.WinForms.DotnetControls.DataGridViewBindingManager mInvStoreQtyDGVBM;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mSubmitCountsButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptCountsButton;
        private DevExpress.XtraEditors.SimpleButton mReenterCountsButton;
        private DevExpress.XtraEditors.LabelControl mMismatchLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn mCountsColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private System.Windows.Forms.BindingSource mInvStoreBS;
        private System.Windows.Forms.BindingSource mSysCountBS;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabFullList;
        private DevExpress.XtraTab.XtraTabPage tabManual;
        private DevExpress.XtraGrid.GridControl mCountManual_GC;
        private System.Windows.Forms.BindingSource mCountManualBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mCountManual_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSysCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPhysCount;
        private System.Windows.Forms.BindingSource nSysCountBS;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSysCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhysCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription21;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription22;
    }
}
