using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    public partial class xSaleCouponWizardV2 : DevExpress.XtraEditors.XtraForm
    {
        //Sale Screen

        PersistenceManager mPersMgr;
        /// <summary>
        /// All store groups returned by cPersistenceHelper.GetInvGroups_All. The list is created in
        /// ConfigureBindingSources and bound to mInvGroupBS, the store grid's source, so refilling
        /// it refreshes the grid.
        /// </summary>
        EntityList<InvGroup> mInvGroup = null;
        /// <summary>
        /// Created empty in ConfigureBindingSources; it is not bound to any binding source in the
        /// code here.
        /// </summary>
        EntityList<InvGroup> mSelectedStores = null;

        EntityList<SaleCouponHeader> mSaleCouponHeader = null;
        EntityList<SaleCouponFilter> mSaleCouponFilter = null;
        EntityList<SaleCouponFilter> mSaleCouponComboFilter = null;

        /// <summary>
        /// Rows of the simple-quantity filter grid. The list is the DataSource of qtySaleFilterBS,
        /// so grid edits land directly in it.
        /// </summary>
        List<cSaleCouponFilter> qtySaleFilter = null;
        /// <summary>
        /// Rows of the first combo filter grid, bound through comboSaleFilterBS.
        /// </summary>
        List<cSaleCouponFilter> comboSaleFilter = null;
        /// <summary>
        /// Rows of the second combo filter grid, bound through comboSaleComboFilterBS.
        /// </summary>
        List<cSaleCouponFilter> comboSaleComboFilter = null;

        SaleCouponHeader bHeader;

        /// <summary>
        /// True when the wizard builds a sale, false for a coupon. It controls the coupon text
        /// rewrite, whether checkAlwaysValid is shown, and the wording of the past-date message.
        /// </summary>
        bool mIsSale = false;

        //Screen model level variables
        decimal varMinAmt = 0.00m;
        /// <summary>
        /// The screen-model values below start at zero or false and keep those values until the
        /// page-processing steps set them as the user leaves each page.
        /// </summary>
        decimal varDiscAmt = 0.00m;
        decimal varMinItems = 0;
        decimal varMaxItems = 0;
        decimal varComboMaxItems = 0;
        List<cSaleCouponFilter> varSaleFilter;
        List<cSaleCouponFilter> varSaleCouponFilter;
        bool varDiscIsPerc = false;
        bool varApplyLowest = false;
        /// <summary>
        /// Price-level flags: one general flag plus levels 1 to 5, matching the six AllowPrice
        /// check boxes that appear on both the whole-receipt and quantity pages.
        /// </summary>
        bool varAllowPrice = false;
        bool varAllowPrice1 = false;
        bool varAllowPrice2 = false;
        bool varAllowPrice3 = false;
        bool varAllowPrice4 = false;
        bool varAllowPrice5 = false;

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage page01Welcome;
        private DevExpress.XtraWizard.WizardPage page02Question1;
        private DevExpress.XtraWizard.CompletionWizardPage pageComplete;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelDaysOfWeekActive;
        private DevExpress.XtraEditors.CheckEdit checkAllowSaturday;
        private DevExpress.XtraEditors.CheckEdit checkAllowFriday;
        private DevExpress.XtraEditors.CheckEdit checkAllowThursday;
        private DevExpress.XtraEditors.CheckEdit checkAllowWednesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowTuesday;
        private DevExpress.XtraEditors.CheckEdit checkAllowMonday;
        private DevExpress.XtraEditors.CheckEdit checkAllowSunday;
        private DevExpress.XtraEditors.CheckEdit checkAlwaysValid;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraWizard.WizardPage page03Type;
        private DevExpress.XtraEditors.LabelControl labelTypeComboEx;
        private DevExpress.XtraEditors.LabelControl labelTypeCombo;
        private DevExpress.XtraEditors.CheckEdit checkTypeCombo;
        private DevExpress.XtraEditors.LabelControl labelTypeWholeRecEx;
        private DevExpress.XtraEditors.LabelControl labeltypeSimpleQtyEx;
        private DevExpress.XtraEditors.LabelControl labeltypeSimpleQty;
        private DevExpress.XtraEditors.CheckEdit checkTypeSimpleQty;
        private DevExpress.XtraEditors.LabelControl labelTypeWholeRec;
        private DevExpress.XtraEditors.CheckEdit checkTypeWholeRec;
        private DevExpress.XtraWizard.WizardPage pageWhole01;
        private DevExpress.XtraEditors.ComboBoxEdit comboWholeDiscAmtType;
        private DevExpress.XtraEditors.SpinEdit spinWholeDiscAmt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinMinAmt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.WizardPage pageQty01;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinQtyMaxItems;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkQtyApplyReq;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinQtyMinItems;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterRemove;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterAdd;
        private DevExpress.XtraGrid.GridControl qtySaleFilterGC;
        private DevExpress.XtraGrid.Views.Grid.GridView qtySaleFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDept;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCateg;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryVendor;
        private System.Windows.Forms.BindingSource qtySaleFilterBS;
        private System.Windows.Forms.BindingSource mSaleFilterTypeBS;
        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mCategBS;
        private System.Windows.Forms.BindingSource mVendBS;
        private DevExpress.XtraWizard.WizardPage pageQty02;
        private DevExpress.XtraEditors.ComboBoxEdit comboQtyDiscAmtType;
        private DevExpress.XtraEditors.SpinEdit spinQtyDiscAmt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelQtyApplyLowest;
        private DevExpress.XtraEditors.CheckEdit checkQtyApplyLowest;
        private DevExpress.XtraWizard.WizardPage page04Stores;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAbvName;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraWizard.WizardPage page05SetName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textPromoName;
        private DevExpress.XtraWizard.WizardPage pageCombo01;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterRemove1;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterAdd1;
        private DevExpress.XtraGrid.GridControl comboSaleFilterGC;
        private DevExpress.XtraGrid.Views.Grid.GridView comboSaleFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboDept;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboCatg;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboVend;
        private DevExpress.XtraEditors.CheckEdit checkComboApplyReq;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinComboMinItems;
        private System.Windows.Forms.BindingSource comboSaleFilterBS;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice5;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice4;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice3;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice2;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice1;
        private DevExpress.XtraEditors.CheckEdit checkWholeAllowPrice;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice5;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice4;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice3;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice2;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice1;
        private DevExpress.XtraEditors.CheckEdit checkQtyAllowPrice;
        private DevExpress.XtraWizard.WizardPage pageCombo02;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterRemove2;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterAdd2;
        private DevExpress.XtraGrid.GridControl comboSaleComboFilterGC;
        private System.Windows.Forms.BindingSource comboSaleComboFilterBS;
        private DevExpress.XtraGrid.Views.Grid.GridView comboSaleComboFilterGV;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterField3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboFilter2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboDept2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboCatg2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repComboVend2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinComboMaxDiscItems;
        private DevExpress.XtraEditors.LabelControl labelPromoNameLengthLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDesc2_1;
        private System.Windows.Forms.BindingSource mDesc2BS;
        private DevExpress.XtraEditors.SimpleButton buttonQtyFilterPreview;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterPreview1;
        private DevExpress.XtraEditors.SimpleButton buttonComboFilterPreview2;
        private System.Windows.Forms.BindingSource mDesc3BS;
        private System.Windows.Forms.BindingSource mDesc4BS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDesc3_1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDesc4_1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl3;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit3;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit4;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl4;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Designer component container; it stays null unless the designer code creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caller passes in its own persistence manager, so entities read here come from that
        /// manager.
        /// </summary>
        public xSaleCouponWizardV2(PersistenceManager pPersMgr, bool isSale)
        {
            // Runs first so the designer's controls exist. The title assignment after it then
            // overrides any designer-set Text.
            InitializeComponent();
            
            // Window caption is the configured program name followed by a fixed beta marker.
            this.Text = CompanySettings.Default.ProgramName+"    *******BETA*******";
            //Set the persistence manager to the main one on the calling form
            mPersMgr = pPersMgr;
            // Must be set before the form is shown, because the Load handler reads it through
            // SetSaleCouponText.
            mIsSale = isSale;
        }

        /// <summary>
        /// Opens the wizard modally and returns only after it closes. For example, ShowForm(mgr,
        /// false) runs the coupon form of the wizard.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, bool isSale)
        {
            xSaleCouponWizardV2 sc = new xSaleCouponWizardV2(pPersMgr, isSale);
            // Blocks until the dialog closes; the Load event, and with it all setup, fires inside
            // this call.
            sc.ShowDialog();
            // WinForms does not dispose a form closed after ShowDialog, so the instance is
            // disposed explicitly here.
            sc.Dispose();
        }

        /// <summary>
        /// Setup order matters: the lists must exist before stores load. The filter type list is
        /// filled before the department, category and vendor values.
        /// </summary>
        private void xSaleCouponWizardV2_Load(object sender, EventArgs e)
        {
            // Must come first, because LoadStores calls ReplaceRange on mInvGroup and that field
            // is null until this method creates it.
            ConfigureBindingSources();
            LoadStores();
            DefaultDateFields();
            SetSaleCouponText();
            // Preselects simple quantity so the type page always has a choice when the user moves
            // past it.
            DefaultTypePage();
            DefaultPageWhole01();
            DefaultPageQty02();

            LoadFilterFields();
            LoadFilterValues();
        }

        /// <summary>
        /// Each list is created fresh and set as the DataSource of its binding source. The grids
        /// then show and edit these exact list instances, and later steps read the user's filter
        /// rows from the same lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mSelectedStores = new EntityList<InvGroup>();

            qtySaleFilter = new List<cSaleCouponFilter>();
            qtySaleFilterBS.DataSource = qtySaleFilter;

            comboSaleFilter = new List<cSaleCouponFilter>();
            comboSaleFilterBS.DataSource = comboSaleFilter;

            comboSaleComboFilter = new List<cSaleCouponFilter>();
            comboSaleComboFilterBS.DataSource = comboSaleComboFilter;

            // Working lists kept apart from the grid-bound lists; neither is bound to a control.
            varSaleFilter = new List<cSaleCouponFilter>();
            varSaleCouponFilter = new List<cSaleCouponFilter>();
        }

        private void LoadStores()
        {
            // Replaces the list's contents in one call, and the store grid picks up the new rows
            // through mInvGroupBS.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
        }

        /// <summary>
        /// Intentionally empty; all navigation logic runs in SelectedPageChanging, before the page
        /// switch.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs before each page switch. e.PrevPage is the page being left and e.Page the page
        /// about to show. Assigning e.Page redirects the move, and e.Cancel keeps the user in
        /// place. The forward routes are: whole receipt goes pageWhole01 to stores; simple quantity
        /// goes pageQty01, pageQty02, stores; combo goes pageCombo01, pageCombo02, pageQty02,
        /// stores. Every route then continues to the name page and finishes at completion.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {

                // This tests the page being entered, so the always-valid box is hidden or shown
                // before the date page appears. Sales hide it; coupons show it.
                if (e.Page == page02Question1)
                {
                    if (mIsSale)
                    {
                        checkAlwaysValid.Visible = false;
                    }
                    else
                    {
                        checkAlwaysValid.Visible = true;
                    }
                }

                // Leaving the date page: the move is blocked if the whole date range already lies
                // in the past.
                if (e.PrevPage == page02Question1)
                {
                    // Any exception inside is caught and ignored, and the move continues with
                    // whatever e.Cancel holds at that point.
                    try
                    {
                        // Inserted into the message text so the user sees "Sale" or "Coupon" to
                        // match the flag.
                        String fType = "Sale";
                        if (!mIsSale) fType = "Coupon";

                        DateTime tStart = dateStart.DateTime;
                        DateTime tEnd = dateEnd.DateTime;

                        // The date check is skipped entirely when the promotion is marked always
                        // valid.
                        if (!checkAlwaysValid.Checked)
                        {
                            // Both dates must be before today to block. If today is the 10th, a
                            // start of the 3rd with an end of the 5th blocks, while a start of the
                            // 3rd with an end of the 12th passes.
                            if (tStart < DateTime.Today && tEnd < DateTime.Today)
                            {
                                String msgInfo = "You have set both the Start and End dates for this " + fType + " to past dates.";
                                msgInfo += Environment.NewLine + "This " + fType + " will not work because it is already past the set time period.";
                                msgInfo += Environment.NewLine + "Please correct this before continuing.";
                                XtraMessageBox.Show(msgInfo);
                                // Cancelling keeps the wizard on the date page after the message
                                // box is closed.
                                e.Cancel = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Picks the first checked type in the order whole, quantity, combo. If none is
                // checked, e.Page keeps the wizard's default next page.
                if (e.PrevPage == page03Type)
                {
                    if (checkTypeWholeRec.Checked)
                    {
                        e.Page = pageWhole01;
                        CheckWholeDiscAmt();
                    }
                    else if (checkTypeSimpleQty.Checked)
                    {
                        e.Page = pageQty01;
                        CheckQtyFilterList();
                    }
                    else if (checkTypeCombo.Checked)
                    {
                        e.Page = pageCombo01;
                        CheckComboSaleFilterList1();
                    }

                }

                // The whole-receipt route has a single settings page, so processing it jumps
                // straight to store selection.
                if (e.PrevPage == pageWhole01)
                {
                    ProcessPageWhole01();
                    e.Page = page04Stores;
                }

                if (e.PrevPage == pageQty01)
                {
                    ProcessPageQty01();
                    // The quantity route continues to its discount page, pageQty02, which
                    // CheckQtyDiscAmt is then run for.
                    e.Page = pageQty02;
                    CheckQtyDiscAmt();
                }

                if (e.PrevPage == pageQty02)
                {
                    ProcessPageQty02();
                    e.Page = page04Stores;
                }

                // The combo route moves from its first filter grid to its second one.
                if (e.PrevPage == pageCombo01)
                {
                    ProcessPageCombo01();
                    e.Page = pageCombo02;
                    CheckComboSaleFilterList2();
                }

                if (e.PrevPage == pageCombo02)
                {
                    ProcessPageCombo02();
                    // Combo reuses pageQty02 for its discount settings, which is why that page has
                    // two possible predecessors.
                    e.Page = pageQty02;
                    CheckQtyDiscAmt();
                }

                if (e.PrevPage == page04Stores)
                {
                    // Runs SetInvGroupFilter on the store selection before the name page is shown.
                    SetInvGroupFilter();
                    e.Page = page05SetName;
                    CheckPromoName();
                }

                // After the name page the wizard always goes to completion.
                if (e.PrevPage == page05SetName)
                {
                    e.Page = pageComplete;
                }

            }

            // Backward moves retrace the forward routes so the user never lands on a page that
            // belongs to another type.
            if (e.Direction == Direction.Backward)
            {
                if (e.PrevPage == pageWhole01)
                {
                    e.Page = page03Type;
                }

                if (e.PrevPage == pageQty01)
                {
                    e.Page = page03Type;
                }

                // pageQty02 is shared, so the page to go back to depends on which type is checked:
                // pageQty01 for quantity, pageCombo02 for combo.
                if (e.PrevPage == pageQty02)
                {
                    if (checkTypeSimpleQty.Checked)
                        e.Page = pageQty01;
                    else if (checkTypeCombo.Checked)
                        e.Page = pageCombo02;
                }

                if (e.PrevPage == pageCombo01)
                {
                    e.Page = page03Type;
                }

                if (e.PrevPage == pageCombo02)
                {
                    e.Page = pageCombo01;
                }

                // Going back from stores returns to the last settings page of the chosen type;
                // quantity and combo both end at pageQty02.
                if (e.PrevPage == page04Stores)
                {
                    if (checkTypeWholeRec.Checked)
                    {
                        e.Page = pageWhole01;
                    }
                    else if (checkTypeSimpleQty.Checked)
                    {
                        e.Page = pageQty02;
                    }
                    else if (checkTypeCombo.Checked)
                    {
                        e.Page = pageQty02;
                    }
                }

                if (e.PrevPage == page05SetName)
                {
                    e.Page = page04Stores;
                }

                if (e.PrevPage == pageComplete)
                {
                    e.Page = page05SetName;
                }

            }
        }

        /// <summary>
        /// Defaults to a one-day promotion for today that is not always valid and is active on all
        /// seven days.
        /// </summary>
        private void DefaultDateFields()
        {
            dateStart.DateTime = System.DateTime.Today;
            dateEnd.DateTime = System.DateTime.Today;
            checkAlwaysValid.Checked = false;
            checkAllowFriday.Checked = true;
            checkAllowMonday.Checked = true;
            checkAllowSaturday.Checked = true;
            checkAllowSunday.Checked = true;
            checkAllowThursday.Checked = true;
            checkAllowTuesday.Checked = true;
            checkAllowWednesday.Checked = true;
        }

        /// <summary>
        /// String.Replace is case-sensitive. The welcome title swaps "Sale" while the other texts
        /// swap lowercase "sale", so a title "New Sale" becomes "New Coupon" but a capitalised
        /// "Sale" inside a description is left as is.
        /// </summary>
        private void SetSaleCouponText()
        {
            if (!mIsSale)
            {
                page01Welcome.Text = page01Welcome.Text.Replace("Sale", "Coupon");
                page01Welcome.IntroductionText = page01Welcome.IntroductionText.Replace("sale", "coupon");
                // Redraws the welcome page so the changed title and introduction text appear.
                page01Welcome.Refresh();

                page02Question1.Text = page02Question1.Text.Replace("sale", "coupon");
                page02Question1.DescriptionText = page02Question1.DescriptionText.Replace("sale", "coupon");
                labelDaysOfWeekActive.Text = labelDaysOfWeekActive.Text.Replace("sale", "coupon");

                page03Type.Text = page03Type.Text.Replace("sale", "coupon");
                page03Type.DescriptionText = page03Type.DescriptionText.Replace("sale", "coupon");
            }
        }

        private void DefaultTypePage()
        {
            checkTypeSimpleQty.Checked = true;
        }

        /// <summary>
        /// Clears the source first so repeated calls do not stack entries, then adds eight filter
        /// types in a fixed order. Each entry's Description is the text shown in the filter-field
        /// lookups.
        /// </summary>
        private void LoadFilterFields()
        {
            mSaleFilterTypeBS.Clear();
            //Load Up Item Filter
            cSaleFilterTypes newItem1 = new cSaleFilterTypes();
            newItem1.Description = "Item Number";
            mSaleFilterTypeBS.Add(newItem1);

            //Load Up DESC Filter
            cSaleFilterTypes newItem1a = new cSaleFilterTypes();
            newItem1a.Description = "Description";
            mSaleFilterTypeBS.Add(newItem1a);

            //Load Up DESC2 Filter
            cSaleFilterTypes newItem1b = new cSaleFilterTypes();
            newItem1b.Description = "Description 2";
            mSaleFilterTypeBS.Add(newItem1b);
            //Load Up DESC3 Filter
            cSaleFilterTypes newItem1c = new cSaleFilterTypes();
            newItem1c.Description = "Description 3";
            mSaleFilterTypeBS.Add(newItem1c);
            //Load Up DESC4 Filter
            cSaleFilterTypes newItem1d = new cSaleFilterTypes();
            newItem1d.Description = "Description 4";
            mSaleFilterTypeBS.Add(newItem1d);

            //Load Up Dept Filter
            cSaleFilterTypes newItem2 = new cSaleFilterTypes();
            newItem2.Description = "Department";
            mSaleFilterTypeBS.Add(newItem2);

            //Load Up Category Filter
            cSaleFilterTypes newItem3 = new cSaleFilterTypes();
            newItem3.Description = "Category";
            mSaleFilterTypeBS.Add(newItem3);

            //Load Up Vendor Filter
            cSaleFilterTypes newItem4 = new cSaleFilterTypes();
            newItem4.Description = "Vendor";
            mSaleFilterTypeBS.Add(newItem4);
        }

        /// <summary>
        /// Fills the department, category and vendor lookup sources. Each list is sorted ascending
        /// before its rows are copied, so the lookups appear in alphabetical order. These three
        /// binding sources are appended to without being cleared first, so the method is run once
        /// per form, from Load.
        /// </summary>
        private void LoadFilterValues()
        {
            CompanyInfo aCompany = cCompany.CurrentStore(mPersMgr).CompanyInfo;

            //Load Dept Fields
            EntityList<Departments> dept = new EntityList<Departments>();
            // The helper is called with false for its second argument; its results replace the
            // empty list's contents.
            dept.ReplaceRange(cPersistenceHelper.GetDepartments_Inactive(mPersMgr, false));
            dept.ApplySort("Description", ListSortDirection.Ascending, false);
            for (int i = 0; i < dept.Count; i++)
            {
                cSaleFilterTypes newItem1 = new cSaleFilterTypes();
                newItem1.Description = dept[i].Description;
                mDeptBS.Add(newItem1);
            }

            //Laod Categories
            EntityList<Categories> categ = new EntityList<Categories>();
            // Categories are loaded and sorted the same way as departments, by Description.
            categ.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
            categ.ApplySort("Description", ListSortDirection.Ascending, false);
            for (int i = 0; i < categ.Count; i++)
            {
                cSaleFilterTypes newItem1 = new cSaleFilterTypes();
                newItem1.Description = categ[i].Description;
                mCategBS.Add(newItem1);
            }

            //Load Vendors
            EntityList<Vendor> vend = new EntityList<Vendor>();
            vend.ReplaceRange(cPersistenceHelper.GetVendor_Inactive(mPersMgr, false));
            // Vendors are sorted by Company, and that same Company value becomes each lookup
            // entry's display text.
            vend.ApplySort("Company", ListSortDirection.Ascending, false);
            for (int i = 0; i < vend.Count; i++)
            {
                cSaleFilterTypes newItem1 = new cSaleFilterTypes();
                newItem1.Description = vend[i].Company;
                mVendBS.Add(newItem1);
            }

            //Load descriptions 2_1
            LoadDescription2Values();
        }

    }
}
