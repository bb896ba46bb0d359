/*
 * A modal form that adds, edits or deletes one TimeClock row for the employee whose id is in the
 * company settings, using a PersistenceManager passed in by the caller. The constructor chosen
 * sets the mode, and the Load handler then binds three entity lists, loads that employee and all
 * company locations, and either creates a new entry (add) or fetches the one entry by id
 * (edit/delete). The screen splits each DateTime into a date picker plus hour, minute and second
 * boxes, and Save puts them back together, checks for overlaps among cached entries of the same
 * employee, and saves. The date pickers' CloseUp handlers write dates straight into the current
 * TimeClock, so the entity can change before Save is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2;
using IdeaBlade.UI.WinForms;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors.Controls;

namespace WindowsApplication2
{
    public partial class xTimeClockAddEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with the caller, so RejectChanges and SaveChanges here act on every pending
        /// change it holds, not just on this form's entry.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Backs mTimeClockBS; in add mode it holds the company's entries plus the new one, in
        /// edit/delete mode only the entry with mEntryId.
        /// </summary>
        private EntityList<TimeClock> mTimeClock;
        private EntityList<Employee> mEmployee;
        private EntityList<CompanyLocation> mCompanyAddress;

        /// <summary>
        /// LocationId used to position the store lookup; reset to an empty string at the start of
        /// each LoadData.
        /// </summary>
        private string mCurrentLocationId;

        private int mCompanyCode;
        /// <summary>
        /// Null when the form was opened to add; set by both the edit and the delete constructors,
        /// and checked in SetCompanyAddress.
        /// </summary>
        private long? mEntryId;
        private DataSourceKeyStatus mDataSourceKeyStatus;

        private bool mIsAddNew = false; //Add when true, Edit/Delete when false

        /// <summary>
        /// Read and written only by ConnectOrDisconnect, which uses these two flags to decide
        /// whether the next call connects or disconnects.
        /// </summary>
        private bool mConnectedToPersistenceServer = false;
        private bool mConnectedToDatabase = false;

        /// <summary>
        /// Add mode: no entry id, so LoadData takes the branch that creates a new TimeClock, and
        /// the Delete button is hidden.
        /// </summary>
        public xTimeClockAddEntry(PersistenceManager passedin)
        {
            // Must come first, since the lines below set Text and Visible on controls that
            // InitializeComponent creates.
            InitializeComponent();
            mPersMgr = passedin;

            // The Load handler replaces this title, so it shows only until the form is loaded.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += CompanySettings.Default.ProgramVersionName;

            //Set what sort of process to do when saving
            mIsAddNew = true;

            //Hide the delete button for addnew
            mDeleteButton.Visible = false;
        }

        /// <summary>
        /// Edit mode: the entry id is kept so LoadEntry can fetch that single row; Delete stays
        /// hidden and Save stays visible.
        /// </summary>
        public xTimeClockAddEntry(PersistenceManager passedin, long EntryId)
        {
            InitializeComponent();
            mPersMgr = passedin;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += CompanySettings.Default.ProgramVersionName;
            this.mEntryId = EntryId;

            //Set what sort of process to do when saving
            mIsAddNew = false;

            //Hide the delete button for edit
            mDeleteButton.Visible = false;
        }

        /// <summary>
        /// Delete mode: the bool value is never read, only the overload matters. Save is hidden and
        /// every input is disabled, so the form only displays the entry and offers Delete or Close.
        /// </summary>
        public xTimeClockAddEntry(PersistenceManager passedin, long EntryId, bool DeleteTrue)
        {
            InitializeComponent();
            mPersMgr = passedin;

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += CompanySettings.Default.ProgramVersionName;
            this.mEntryId = EntryId;

            //Set what sort of process to do when saving
            mIsAddNew = false;
           
            //Hide the save button for delete
            mSaveButton.Visible = false;

            //disable all fields
            mCheckInDateDTP.Enabled = false;
            mCheckInHourTB.Enabled = false;
            mCheckInMinuteTB.Enabled = false;
            mCheckInSecondTB.Enabled = false;
            mCheckOutDateDTP.Enabled = false;
            mCheckOutHourTB.Enabled = false;
            mCheckOutMinuteTB.Enabled = false;
            mCheckOutSecondTB.Enabled = false;
            mPayRateTextEdit.Enabled = false;
            mStoresLookUpEdit.Enabled = false;
        }

        /// <summary>
        /// Runs after the chosen constructor. The company code has to be read before
        /// ConfigureBindingSources and LoadData, because LoadData filters TimeClock rows by it in
        /// add mode.
        /// </summary>
        private void xTimeClockAddEntry_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Add Time Clock Entry";
            InitializePersistanceManager();

            // Casts the current user's CompanyCode value to int; this needs CompanyCode to have a
            // value when the form loads.
            mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
            ConfigureBindingSources();
            LoadData();
            
        }

        private void InitializePersistanceManager()
        {
        }

        /// <summary>
        /// Creates new empty lists and binds each binding source to them, so a second call drops
        /// whatever was loaded before; LoadData fills the lists afterwards.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mTimeClock = new EntityList<TimeClock>();
            this.mTimeClockBS.DataSource = mTimeClock;

            mEmployee = new EntityList<Employee>();
            this.mEmployeeBS.DataSource = mEmployee;

            mCompanyAddress = new EntityList<CompanyLocation>();
            this.mCompanyAddressBS.DataSource = mCompanyAddress;
        }

        /// <summary>
        /// Loads the employee first, then the locations, then the time entries; the order matters
        /// because CreateNewTimeClockEntry reads the current employee and the current location from
        /// their binding sources.
        /// </summary>
        private void LoadData()
        {
            mCurrentLocationId = "";

            //Load the Employee binding source
            RdbQuery queryParamsClause = new RdbQuery(typeof(Employee));
            // Filters on the employee id in the company settings, so the form always works on that
            // one employee, whatever user is logged in.
            queryParamsClause.AddClause(Employee.ColumnNames.EmployeeId,
                                        EntityQueryOp.EQ,
                                        CompanySettings.Default.mTimeEmployeeId);

            mEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(queryParamsClause));

            //Get the company address / locations / store num info
            SetCompanyAddress();

            // In add mode every TimeClock of the company is fetched. These entities are then
            // cached by the PersistenceManager, which is where CheckOverlapAlt runs its cache-only
            // queries, so the new entry is checked against them.
            if (mIsAddNew) //Only load all the times for when this is a new entry - load the one entry if it's when you edit/delete an entry
            {
                //Load the TimeClock binding source via created query params objects
                queryParamsClause = new RdbQuery(typeof(TimeClock));
                queryParamsClause.AddClause(TimeClock.ColumnNames.CompanyCode,
                                            EntityQueryOp.EQ,
                                            mCompanyCode);

                mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryParamsClause));

                // The new entry becomes Current, so its LocationId (taken from the current
                // location) becomes mCurrentLocationId and the check-in boxes are filled with the
                // current time.
                CreateNewTimeClockEntry();
                mCurrentLocationId = ( (TimeClock)(this.mTimeClockBS.Current) ).LocationId;
                InitializeTimes();
            }
            else
            {
                LoadEntry();
            }
        }

        /// <summary>
        /// Loads every company location into the lookup's list, adds a "Store #" column next to the
        /// designer's two columns, and turns on autocomplete on the second column (index 1). It
        /// then selects the location matching mCurrentLocationId and shows its StoreNum as the
        /// lookup text.
        /// </summary>
        private void SetCompanyAddress()
        {
            mCompanyAddress.ReplaceRange( cPersistenceHelper.GetCompanyLocation_All( mPersMgr ) );

            this.mStoresLookUpEdit.Properties.DataSource = mCompanyAddressBS;
            this.mStoresLookUpEdit.Properties.DisplayMember = "StoreNum";
            this.mStoresLookUpEdit.Properties.ValueMember = "LocationId";

            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection coll = this.mStoresLookUpEdit.Properties.Columns;
            coll.Add(new LookUpColumnInfo("StoreNum", "Store #", 0));

            mStoresLookUpEdit.Properties.SearchMode = SearchMode.AutoComplete;
            mStoresLookUpEdit.Properties.AutoSearchColumnIndex = 1;

            //if this is an edit/delete then get the location for the record of the EntryId passed in
            if (this.mEntryId.HasValue)
            {
                // Looks up the entry among the TimeClock rows already in mTimeClock and, when one
                // is found, takes its location as the one to select.
                Predicate<TimeClock> predicateTimeClock = pTime => pTime.Id.Equals(this.mEntryId);
                List<TimeClock> foundEntries = mTimeClock.FindAll(predicateTimeClock);

                if (foundEntries.Count > 0)
                {
                    mCurrentLocationId = foundEntries[0].LocationId;
                }
            }

            //Setup binding source where location id matches the proper value
            int selectedIndex = mCompanyAddressBS.Find(CompanyLocation.ColumnNames.LocationId, mCurrentLocationId);
            // Find returns -1 when no location matches, for example when mCurrentLocationId is
            // still the empty string; the same index goes into the binding source position and the
            // lookup's ItemIndex.
            mCompanyAddressBS.Position = selectedIndex;
            mStoresLookUpEdit.ItemIndex = selectedIndex;
            // Reads Current as a CompanyLocation, so at least one location has to be loaded or
            // this cast and member access fail.
            this.mStoresLookUpEdit.Text = ((CompanyLocation)this.mCompanyAddressBS.Current).StoreNum;
        }

        /// <summary>
        /// Edit/delete path: fetches only the row with mEntryId, selects its store in the lookup
        /// and fills the time boxes from it.
        /// </summary>
        private void LoadEntry()
        {
            //Load the TimeClock binding source via created query params objects
            RdbQuery queryParamsClause = new RdbQuery(typeof(TimeClock));
            queryParamsClause.AddClause(TimeClock.ColumnNames.Id,
                                        EntityQueryOp.EQ,
                                        mEntryId);

            mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryParamsClause));

            // Needs the query to return the entry; with an empty result indexing element 0 fails
            // before anything is shown.
            mCurrentLocationId = mTimeClock[0].LocationId;

            //Setup binding source where location id matches the proper value
            int selectedIndex = mCompanyAddressBS.Find(CompanyLocation.ColumnNames.LocationId, mCurrentLocationId);
            mCompanyAddressBS.Position = selectedIndex;

            // Setting EditValue to the LocationId, the lookup's ValueMember, makes the control
            // show that store; when no location matches, the lookup keeps the value it had.
            Predicate<CompanyLocation> predicateCompanyLocation = pLoc => pLoc.LocationId.Equals(mCurrentLocationId);
            List<CompanyLocation> foundList = mCompanyAddress.FindAll(predicateCompanyLocation);

            if (foundList.Count > 0)
            {
                this.mStoresLookUpEdit.EditValue = foundList[0].LocationId;
            }

            LoadTimes();
        }

        /// <summary>
        /// Splits the current entry's CheckIn into date and text fields and does the same for
        /// CheckOut when it has one. Minutes and seconds are padded to two digits and hours are
        /// not; for a check-in at 7:05:09 this gives "7", "05" and "09". CheckIn.Value fails if the
        /// stored entry has no check-in.
        /// </summary>
        private void LoadTimes()
        {
            mCheckInDateDTP.DateTime = ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Date;
            mCheckInHourTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Hour.ToString();
            if (((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Minute < 10) mCheckInMinuteTB.Text = "0" + ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Minute.ToString();
            else mCheckInMinuteTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Minute.ToString();
            if (((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Second < 10) mCheckInSecondTB.Text = "0" + ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Second.ToString();
            else mCheckInSecondTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckIn.Value.Second.ToString();

            // An open entry (still clocked in) has no CheckOut, so the check-out picker and boxes
            // keep their designer defaults: an empty date and empty time boxes.
            if ( ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.HasValue)
            {
                mCheckOutDateDTP.DateTime = ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Date;

                mCheckOutHourTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Hour.ToString();
                if (((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Minute < 10) mCheckOutMinuteTB.Text = "0" + ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Minute.ToString();
                else mCheckOutMinuteTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Minute.ToString();

                if (((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Second < 10) mCheckOutSecondTB.Text = "0" + ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Second.ToString();
                else mCheckOutSecondTB.Text = ((TimeClock)(this.mTimeClockBS.Current)).CheckOut.Value.Second.ToString();
            }
        }

        /// <summary>
        /// Fills only the check-in fields with the current local time, without zero padding: at
        /// 7:05:09 the boxes read "7", "5" and "9". The check-out fields stay empty, so Save leaves
        /// the entry open unless the user types a check-out hour and minute.
        /// </summary>
        private void InitializeTimes()
        {
            DateTime mNow = DateTime.Now;
            mCheckInDateDTP.DateTime = mNow.Date;
            mCheckInHourTB.Text = mNow.Hour.ToString();
            mCheckInMinuteTB.Text = mNow.Minute.ToString();
            mCheckInSecondTB.Text = mNow.Second.ToString();
        }

        /// <summary>
        /// Shows the add form modally, disposes it and returns true whatever the dialog result was;
        /// the same pattern holds for the edit and delete helpers below.
        /// </summary>
        public static bool AddTimeClockEntry(PersistenceManager passedin)
        {
            xTimeClockAddEntry newEntry = new xTimeClockAddEntry(passedin);
            DialogResult teResult = newEntry.ShowDialog();
            newEntry.Dispose();
            return true;
        }

        public static bool EditTimeClockEntry(PersistenceManager passedin, long EntryId)
        {
            xTimeClockAddEntry editEntry = new xTimeClockAddEntry(passedin, EntryId);
            DialogResult teResult = editEntry.ShowDialog();
            editEntry.Dispose();
            return true;
        }

        /// <summary>
        /// The true passed here only picks the three-argument constructor that sets up delete mode.
        /// </summary>
        public static bool DeleteTimeClockEntry(PersistenceManager passedin, long EntryId)
        {
            bool deleteT = true;
            xTimeClockAddEntry deleteEntry = new xTimeClockAddEntry(passedin, EntryId, deleteT);
            DialogResult teResult = deleteEntry.ShowDialog();
            deleteEntry.Dispose();
            return true;
        }

        /// <summary>
        /// Switches the connection state: when connected it disconnects and clears both flags; when
        /// not, it connects if needed, checks the "Default" data source key and, when the key is
        /// available, rebinds and reloads everything the way the Load handler does.
        /// </summary>
        private void ConnectOrDisconnect()
        {
            //Check to see of connected to database and connect or disconnect accordingly
            //If connecting:
            //	-Connect to persistence server if not already done
            //	-Make sure that we can connect to database
            //	-Load the data
            //If disconnecting:
            //	-disconnect from the persistence server
            if (mConnectedToDatabase)
            {
                //Disconnect from the server
                mPersMgr.Disconnect();
                mConnectedToDatabase = false;
                mConnectedToPersistenceServer = false;
            }
            else
            {
                //Connect to the persistence server if needed
                if (!mConnectedToPersistenceServer)
                {
                    mPersMgr.Connect();

                    //If the connection failed then alert the  user
                    if (!mPersMgr.IsConnected)
                    {
                        NoConnectionMessage();
                        // Leaves both flags false, so the next call tries to connect again.
                        return;
                    }

                    mConnectedToPersistenceServer = true;
                }

                //Verify that the data source key is available
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
                if (mDataSourceKeyStatus == DataSourceKeyStatus.Available)
                {
                    //If we have a database connection then load the data
                    mConnectedToDatabase = true;
                    mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
                    ConfigureBindingSources();
                    LoadData();
                }
                else
                {
                    //Notify the user that the key is not available
                    NoConnectionMessage();
                }
            }
        }

        /// <summary>
        /// Only tells the user when the "Default" data source key is not available; it changes no
        /// state and returns nothing to the caller.
        /// </summary>
        private void CheckConnection()
        {
            //Make sure that we are ready to pass out data layer objects
            //if not the notify the user
            mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");
            if (mDataSourceKeyStatus == DataSourceKeyStatus.Available)
            {
                //Do Nothing
            }
            else
            {
                //Notifiy the user that the key is not available
                NoConnectionMessage();
            }
        }

        private void NoConnectionMessage()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }

        /// <summary>
        /// Saves pending changes of the whole PersistenceManager. The main form's timer is told to
        /// stop at the start and told to start again on every way out, including the demo early
        /// return.
        /// </summary>
        private void SaveAllChanges()
        {
            //turn off the timer
            xMainForm.timerControlStop = true;
            // Without pending changes nothing is saved or checkpointed.
            if (mPersMgr.HasChanges())
            {
                //Simulate a no connection save
                if (mPersMgr.IsConnected)
                {
                    // In the demo version the changes are not written; BeginCheckpoint is called
                    // instead and the method returns early after restarting the timer.
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        mPersMgr.BeginCheckpoint();
                        xMainForm.timerControlStart = true;
                        return;
                    }
                    else
                    {
                        try
                        {
                            SaveResult result = mPersMgr.SaveChanges();

                            // Save errors that come back in the result rather than as an exception
                            // go to cPersistenceHelper.SaveErrorCorrect, with the result's
                            // exception logged first when there is one.
                            if (result.EntitiesWithErrors != null)
                            {
                                if (result.EntitiesWithErrors.Count >= 0)
                                {
                                    //may have thrown other exceptions that were caught, so log them here
                                    if (result.Exception != null)
                                    {
                                        cPersistenceHelper.WriteExceptionLog(result.Exception.Message, result.Exception.StackTrace);
                                    }

                                    cPersistenceHelper.SaveErrorCorrect(mPersMgr, result.EntitiesWithErrors);
                                }
                            }
                        }
                        catch (PersistenceManagerSaveException savex)
                        {
                            cPersistenceHelper.WriteExceptionLog(savex.Message, savex.StackTrace);
                            // The message reads savex.SaveResult.Exception, so it needs SaveResult
                            // and its Exception to be set on the thrown exception.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" + savex.SaveResult.Exception.ToString());
                        }
                    }
                }
                else
                {
                    // With no connection the failure is logged with the current time and a
                    // checkpoint is begun; the user gets no message from this branch.
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                    mPersMgr.BeginCheckpoint();
                }
            }
            //timer back on
            xMainForm.timerControlStart = true;
        }

        /// <summary>
        /// The button's DialogResult is Cancel, so the form closes after this handler;
        /// RejectChanges undoes every pending change in the shared manager, including a new entry
        /// created in add mode.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            mPersMgr.RejectChanges();
        }

        /// <summary>
        /// Builds CheckIn from the picker's date plus the three time boxes, each clamped to its
        /// range: hour "25" becomes 23, minute "-3" becomes 0, and 60 seconds become 59. The button
        /// has no DialogResult, so the form stays open unless the code sets one.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            //Determine proper starting time value
            int startHour = cConvert.ToInt(this.mCheckInHourTB.Text);
            if (startHour < 0) startHour = 0;
            if (startHour > 23) startHour = 23;

            int startMinute = cConvert.ToInt(this.mCheckInMinuteTB.Text);
            if (startMinute < 0) startMinute = 0;
            if (startMinute > 59) startMinute = 59;

            int startSecond = cConvert.ToInt(this.mCheckInSecondTB.Text);
            if (startSecond < 0) startSecond = 0;
            if (startSecond > 59) startSecond = 59;

            // Only year, month and day are taken from the picker; its time part is replaced by the
            // typed hour, minute and second.
            DateTime myStartDateTime = new DateTime(mCheckInDateDTP.DateTime.Year,
                                                    mCheckInDateDTP.DateTime.Month,
                                                    mCheckInDateDTP.DateTime.Day,
                                                    startHour,
                                                    startMinute,
                                                    startSecond);

            //Set checkin date/time
            ((TimeClock)(this.mTimeClockBS.Current)).CheckIn = myStartDateTime;

            //Set CheckOutDateTime if times are specified
            if (this.mCheckOutHourTB.Text != "" &
                this.mCheckOutMinuteTB.Text != "")
            {
                //Determine proper ending time value
                int endHour = cConvert.ToInt(this.mCheckOutHourTB.Text);
                if (endHour < 0) endHour = 0;
                if (endHour > 23) endHour = 23;

                int endMinute = cConvert.ToInt(this.mCheckOutMinuteTB.Text);
                if (endMinute < 0) endMinute = 0;
                if (endMinute > 59) endMinute = 59;

                int endSecond = cConvert.ToInt(this.mCheckOutSecondTB.Text);
                if (endSecond < 0) endSecond = 0;
                if (endSecond > 59) endSecond = 59;

                DateTime myEndDateTime = new DateTime(mCheckOutDateDTP.DateTime.Year,
                                                        mCheckOutDateDTP.DateTime.Month,
                                                        mCheckOutDateDTP.DateTime.Day,
                                                        endHour,
                                                        endMinute,
                                                        endSecond);

                // Equal times are allowed. For example, 17:00 on the same day as a 09:00 check-in
                // is stored, while 08:00 shows the message and returns without saving or closing
                // the form.
                if (myEndDateTime >= myStartDateTime)
                {
                    ((TimeClock)(this.mTimeClockBS.Current)).CheckOut = myEndDateTime;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("End Date cannot be before start date");
                    return;
                }

            }

            // On an overlap CheckOverlapAlt has already shown its message, so this branch only
            // stops: nothing is saved and the form stays open for the user to change the times.
            if (CheckOverlapAlt())
            {
            }
            else
            {
                ((TimeClock)(this.mTimeClockBS.Current)).LocationId = (string)this.mStoresLookUpEdit.EditValue;

                // The location is taken from the lookup's EditValue (a LocationId string) right
                // before saving; setting DialogResult to OK then closes the modal form.
                SaveAllChanges();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// On Yes the entry's employee link is cleared rather than the row removed. If the entry
        /// has no check-out, the employee is also marked as no longer clocked in. The designer
        /// gives this button DialogResult Cancel, so the form closes whether the user answers Yes
        /// or No.
        /// </summary>
        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult appResult = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure that you wish to delete this TimeClock Entry?", "Deleting TimeClock Entry", System.Windows.Forms.MessageBoxButtons.YesNo);

            if (appResult == DialogResult.Yes)
            {
                // Uses the first loaded entry, which in delete mode is the single row LoadEntry
                // fetched by mEntryId.
                TimeClock clock = mTimeClock[0];
                // The trace line is written only when the TimeClock debug setting is on; it reads
                // clock.Employee, so the entry needs a linked employee here.
                TraceFns.WriteLineIf(DebugSettings.Default.TimeClock,
                    string.Format(
                    "User '{0}' deleting timeclock entry for user '{1}'.",
                    cEmployee.Username,
                    clock.Employee.UserName));
                //remove the employee reference from the timeclock entry and if no checkout then clock out the user too
                if (!clock.CheckOut.HasValue)
                {
                    clock.Employee.IsClockedIn = false;
                }

                // Cleared after IsClockedIn is set, since clock.Employee is reached through this
                // link.
                clock.EmployeeId = null;

                SaveAllChanges();

            }
        }

        #region CreateNewTimeClockEntry

        /// <summary>
        /// Creates a TimeClock for the current employee at the current location, using the
        /// employee's hourly rate, adds it to the list and moves the binding source onto it so that
        /// every later access to Current means this new entry.
        /// </summary>
        private void CreateNewTimeClockEntry()
        {
            //initialize the time clock binding source
            if (this.mTimeClock == null)
                ConfigureBindingSources();
            else
                mTimeClockBS.EndEdit();

            // The current employee is the one LoadData fetched; if that query found none, Current
            // is null and reading EmployeeId fails.
            Employee employee = (Employee)mEmployeeBS.Current;

            TimeClock tclock = TimeClock.Create(mPersMgr, 
                                                employee.EmployeeId,
                                                ((CompanyLocation)this.mCompanyAddressBS.Current).LocationId,
                                                cConvert.ToDecimal(employee.HourlyPayRate)
                                               );

            this.mTimeClock.Add(tclock);
            this.mTimeClockBS.MoveLast();
        }
        #endregion

        /// <summary>
        /// Keeps the location binding source positioned on the store picked in the lookup, so
        /// Current gives the selected CompanyLocation; typing text that matches no row gives
        /// ItemIndex -1.
        /// </summary>
        private void mStoresLookUpEdit_TextChanged(object sender, EventArgs e)
        {
            //find the proper store from the look up edit and set it to the binding source
            mCompanyAddressBS.Position = mStoresLookUpEdit.ItemIndex;
        }

        /// <summary>
        /// Runs three cache-only queries for other entries of the same employee in the company: one
        /// whose span contains the new check-in, one whose span contains the new check-out, and one
        /// lying fully between them. Each one found shows its own message and returns true; false
        /// means none were found. Unlike CheckOverlapAlt, it uses CheckOut as is, even when it has
        /// no value.
        /// </summary>
        private bool CheckOverlap()
        {
            EntityList<TimeClock> mTestTimeClock = new EntityList<TimeClock>();
            RdbQuery queryOverlapCheckIn = new RdbQuery(typeof(TimeClock));
            queryOverlapCheckIn.AddClause( cPersistenceHelper.CompanyCodeClause );
            queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.EmployeeId,
                                        EntityQueryOp.EQ,
                                        ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
            queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.CheckIn,
                                        EntityQueryOp.LE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
            queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.CheckOut,
                                        EntityQueryOp.GE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
            queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.Id,
                                        EntityQueryOp.NE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).Id);

            // CacheOnly searches only entities the PersistenceManager already holds; rows that
            // were never loaded are not checked.
            mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckIn, QueryStrategy.CacheOnly));
            string overlapMsg;
            if (mTestTimeClock.Count > 0)
            {
                overlapMsg = "Check In would overlap with another record." + System.Environment.NewLine;
                overlapMsg += "Change the check in time before continuing.";
                DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                return true;
            }

            RdbQuery queryOverlapCheckOut = new RdbQuery(typeof(TimeClock));
            queryOverlapCheckOut.AddClause(cPersistenceHelper.CompanyCodeClause);
            queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.EmployeeId,
                                        EntityQueryOp.EQ,
                                        ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
            queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.CheckIn,
                                        EntityQueryOp.LE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckOut);
            queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.CheckOut,
                                        EntityQueryOp.GE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckOut);
            queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.Id,
                                        EntityQueryOp.NE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).Id);

            mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckOut, QueryStrategy.CacheOnly));
            if (mTestTimeClock.Count > 0)
            {
                overlapMsg = "Check Out would overlap with another record." + System.Environment.NewLine;
                overlapMsg += "Change the check out time before continuing.";
                DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                return true;
            }

            RdbQuery queryOverlapCheckInOut = new RdbQuery(typeof(TimeClock));
            queryOverlapCheckInOut.AddClause(cPersistenceHelper.CompanyCodeClause);
            queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.EmployeeId,
                                        EntityQueryOp.EQ,
                                        ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
            queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.CheckIn,
                                        EntityQueryOp.GE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
            queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.CheckOut,
                                        EntityQueryOp.LE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).CheckOut);
            queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.Id,
                                        EntityQueryOp.NE,
                                        ((TimeClock)(this.mTimeClockBS.Current)).Id);

            mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckInOut, QueryStrategy.CacheOnly));
            if (mTestTimeClock.Count > 0)
            {
                overlapMsg = "Check In and Check Out would overlap with another record." + System.Environment.NewLine;
                overlapMsg += "Change the check in/out times before continuing.";
                DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                return true;
            }


            return false;

        }

        /// <summary>
        /// The overlap check used by Save. An open entry is checked as if it ended now. It runs the
        /// same three queries as CheckOverlap against cached entries of the same employee and
        /// company, excluding the entry itself by Id. For a new 09:00–17:00 entry and a stored
        /// 10:00–11:00 entry the first two queries miss, but the third matches because 10:00 ≥
        /// 09:00 and 11:00 ≤ 17:00, so it returns true.
        /// </summary>
        private bool CheckOverlapAlt()
        {
            DateTime dateCheckOut = DateTime.Now;
            if (((TimeClock)(this.mTimeClockBS.Current)).CheckOut.HasValue) dateCheckOut = cConvert.ToDateTime(((TimeClock)(this.mTimeClockBS.Current)).CheckOut);

            // Without a check-in nothing is checked and the method returns false.
            if (((TimeClock)(this.mTimeClockBS.Current)).CheckIn.HasValue)
            {
                EntityList<TimeClock> mTestTimeClock = new EntityList<TimeClock>();
                RdbQuery queryOverlapCheckIn = new RdbQuery(typeof(TimeClock));
                queryOverlapCheckIn.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.EmployeeId,
                                            EntityQueryOp.EQ,
                                            ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
                queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.CheckIn,
                                            EntityQueryOp.LE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
                // A stored entry with no CheckOut cannot satisfy a CheckOut comparison, so open
                // entries never count as overlapping.
                queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.CheckOut,
                                            EntityQueryOp.GE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
                // Excluding the entry's own Id keeps an edited entry from matching its own cached
                // copy.
                queryOverlapCheckIn.AddClause(TimeClock.ColumnNames.Id,
                                            EntityQueryOp.NE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).Id);

                mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckIn, QueryStrategy.CacheOnly));
                string overlapMsg;
                if (mTestTimeClock.Count > 0)
                {
                    overlapMsg = "Check In would overlap with another record." + System.Environment.NewLine;
                    overlapMsg += "Change the check in time before continuing.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                    return true;
                }

                RdbQuery queryOverlapCheckOut = new RdbQuery(typeof(TimeClock));
                queryOverlapCheckOut.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.EmployeeId,
                                            EntityQueryOp.EQ,
                                            ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
                queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.CheckIn,
                                            EntityQueryOp.LE,
                                            dateCheckOut);
                queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.CheckOut,
                                            EntityQueryOp.GE,
                                            dateCheckOut);
                queryOverlapCheckOut.AddClause(TimeClock.ColumnNames.Id,
                                            EntityQueryOp.NE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).Id);

                mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckOut, QueryStrategy.CacheOnly));
                if (mTestTimeClock.Count > 0)
                {
                    overlapMsg = "Check Out would overlap with another record." + System.Environment.NewLine;
                    overlapMsg += "Change the check out time before continuing.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                    return true;
                }

                RdbQuery queryOverlapCheckInOut = new RdbQuery(typeof(TimeClock));
                queryOverlapCheckInOut.AddClause(cPersistenceHelper.CompanyCodeClause);
                queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.EmployeeId,
                                            EntityQueryOp.EQ,
                                            ((TimeClock)(this.mTimeClockBS.Current)).EmployeeId);
                queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.CheckIn,
                                            EntityQueryOp.GE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).CheckIn);
                queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.CheckOut,
                                            EntityQueryOp.LE,
                                            dateCheckOut);
                queryOverlapCheckInOut.AddClause(TimeClock.ColumnNames.Id,
                                            EntityQueryOp.NE,
                                            ((TimeClock)(this.mTimeClockBS.Current)).Id);

                mTestTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(queryOverlapCheckInOut, QueryStrategy.CacheOnly));
                if (mTestTimeClock.Count > 0)
                {
                    overlapMsg = "Check In and Check Out would overlap with another record." + System.Environment.NewLine;
                    overlapMsg += "Change the check in/out times before continuing.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(overlapMsg);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the date picked for check-out against the entry's check-in. When it is earlier,
        /// the value is set to the check-in and the handler returns without writing CheckOut to the
        /// entity. Picking the check-in's own day at midnight counts as earlier than a 09:30
        /// check-in, so the value becomes that 09:30 check-in.
        /// </summary>
        private void mCheckOutDateDTP_CloseUp(object sender, CloseUpEventArgs e)
        {
            TimeClock tempTimeClockEntry = (TimeClock)(this.mTimeClockBS.Current);

            if (e.Value != null)
            {

                DateTime checkOutDateTime = (DateTime)e.Value;

                if (((TimeClock)tempTimeClockEntry).CheckIn.HasValue &&
                    ((TimeClock)tempTimeClockEntry).CheckIn > checkOutDateTime)
                {
                    e.Value = cConvert.ToDateTime(((TimeClock)tempTimeClockEntry).CheckIn);
                    return;
                }

                ((TimeClock)tempTimeClockEntry).CheckOut = checkOutDateTime;
            }

            // Also reached when the picker is cleared, in which case the entity's CheckOut is left
            // unchanged.
            e.AcceptValue = true;


        }

        /// <summary>
        /// Turns down a check-in date later than the entry's CheckOut by setting AcceptValue to
        /// false, which keeps the picker's old value; otherwise the picked date is written to
        /// CheckIn right away and the value is accepted.
        /// </summary>
        private void mCheckInDateDTP_CloseUp(object sender, CloseUpEventArgs e)
        {
            TimeClock tempTimeClockEntry = (TimeClock)(this.mTimeClockBS.Current);

            if (e.Value != null)
            {
                DateTime checkInDateTime = (DateTime)e.Value;

                // Compares the picked date with the full CheckOut date and time, so the same day
                // as a 17:00 check-out is accepted.
                if (((TimeClock)tempTimeClockEntry).CheckOut.HasValue &&
                    checkInDateTime > ((TimeClock)tempTimeClockEntry).CheckOut)
                {
                    e.AcceptValue = false;
                    return;
                }


                ((TimeClock)(this.mTimeClockBS.Current)).CheckIn = checkInDateTime;
            }

            e.AcceptValue = true;
        }
    }
}
