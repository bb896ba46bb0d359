/*
 * Edits one speed menu: it shows the menu's display name and eight page slots, where each button
 * stands for the page at positions 0 to 7. On load the form binds new entity lists, puts the given
 * menu into one and queries that menu's pages into the other, then labels the buttons with page
 * names. Clicking a slot finds the page at that position, or creates one, opens the page editor
 * and relabels the button from the result. Every click or key press on the form and its controls
 * sets the shared auto-logoff reset flag.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using DevExpress.XtraEditors;
using Model;

namespace WindowsApplication2
{
    public partial class xSpeedMenuEdit : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<SpeedMenu> mSpeedMenu;
        private EntityList<SpeedPage> mSpeedPage;
        private SpeedMenu aSpeedMenu;
        /// <summary>
        /// The page currently being edited; FindPage or CreateNewSpeedPage sets it before
        /// EditSpeedPage reads it.
        /// </summary>
        private SpeedPage aSelected;

        /// <summary>
        /// The parameter aSelected hides the SpeedPage field of the same name, so the menu passed
        /// in is stored in aSpeedMenu and the field stays unset.
        /// </summary>
        public xSpeedMenuEdit(PersistenceManager pPersMgr, SpeedMenu aSelected)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            aSpeedMenu = aSelected;
            this.Text = CompanySettings.Default.ProgramName;
        }

        private void xSpeedMenuEdit_Load(object sender, EventArgs e)
        {
            // The order matters: LoadData fills the lists that ConfigureBindingManagers creates,
            // and ClearPageButtons removes the designer's placeholder captions before
            // SetupPageButtons writes the page names.
            ConfigureBindingManagers();
            LoadData();
            ClearPageButtons();
            SetupPageButtons();
        }

        private void ConfigureBindingManagers() {
              mSpeedMenu = new EntityList<SpeedMenu>();
               // Replacing the design-time type with a live list lets the binding manager show the
               // menu's DisplayName once LoadData adds the menu.
               mSpeedMenuBS.DataSource = mSpeedMenu;

              mSpeedPage = new EntityList<SpeedPage>();
               mSpeedPageBS.DataSource = mSpeedPage;
        }
        
        private void LoadData()
        {
            mSpeedMenu.Add(aSpeedMenu);
            
            RdbQuery lPageQ = new RdbQuery(typeof(SpeedPage));
            // Only pages whose SpeedMenuId matches the edited menu are fetched.
            lPageQ.AddClause("SpeedMenuId", EntityQueryOp.EQ, aSpeedMenu.SpeedMenuId);

            mSpeedPage.ReplaceRange(mPersMgr.GetEntities<SpeedPage>(lPageQ));
        }
        
        public static DialogResult ShowForm(IdeaBlade.Persistence.PersistenceManager aPersMgr, SpeedMenu aSelected)
        {
            xSpeedMenuEdit f = new xSpeedMenuEdit(aPersMgr, aSelected);
            DialogResult r = f.ShowDialog();
            // The result is read before Dispose, so callers still get the closing result of a form
            // that no longer exists.
            f.Dispose();

            return r;
        }
 
        private void ClearPageButtons()
        {
            mPageButton1.Text = "";
            mPageButton2.Text = "";
            mPageButton3.Text = "";
            mPageButton4.Text = "";
            mPageButton5.Text = "";
            mPageButton6.Text = "";
            mPageButton7.Text = "";
            mPageButton8.Text = "";
        }
        
        /// <summary>
        /// Position 0 maps to button 1 and position 7 to button 8. A page at any other position
        /// gets no button. If two pages share a position, the later one in the list sets the
        /// caption.
        /// </summary>
        private void SetupPageButtons()
        {
            for (int i = 0; i < mSpeedPage.Count; i++)
            {
                if (mSpeedPage[i].Position == 0)
                {
                    mPageButton1.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 1)
                {
                    mPageButton2.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 2)
                {
                    mPageButton3.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 3)
                {
                    mPageButton4.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 4)
                {
                    mPageButton5.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 5)
                {
                    mPageButton6.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 6)
                {
                    mPageButton7.Text = mSpeedPage[i].PageName;
                }
                else if (mSpeedPage[i].Position == 7)
                {
                    mPageButton8.Text = mSpeedPage[i].PageName;
                }
            }
        }
 
        private string FindPage(int aPos)
        {
            int mIdx;
            // Find returns the index of the first page with that Position, or -1. That index is
            // used directly on mSpeedPage because the binding source wraps that list with no sort
            // or filter.
            mIdx = mSpeedPageBS.Find("Position", aPos);
            if (mIdx >= 0)
            {
                aSelected = mSpeedPage[mIdx];
                return EditSpeedPage();
            }
            else 
            {
                CreateNewSpeedPage(aPos);
                return EditSpeedPage();
            }
        }

        private string EditSpeedPage()
        {
            string ret = "";
            string lastpagename = aSelected.PageName;

            DialogResult r = xSpeedPageEdit.ShowForm(mPersMgr, aSelected);
            // Cancel removes the page: its items for the current company are deleted, then the
            // page itself, and the button is left blank.
            if (r == DialogResult.Cancel)
            {
                //Delete Speedpage items
                EntityList<SpeedPageItem> mItems = new EntityList<SpeedPageItem>();
                
                RdbQuery mQ = new RdbQuery(typeof(SpeedPageItem));
                mQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                mQ.AddClause("PageId", EntityQueryOp.EQ, aSelected.PageId);

                // CacheOnly limits the item query to entities already in the manager's cache, so
                // no database round trip is made here.
                mItems.ReplaceRange(mPersMgr.GetEntities<SpeedPageItem>(mQ, QueryStrategy.CacheOnly));

                for (int i = mItems.Count - 1; i >= 0; i--) 
                {
                    mItems[0].Delete();
                }
                aSelected.Delete();
                ret = "";
            }
            else if (r == DialogResult.Abort)
            {
                // Abort keeps the caption the page had before the editor opened, even if the page
                // was renamed there.
                ret = lastpagename;
            }
            else
                ret = aSelected.PageName;

            return ret;
        }

        private void CreateNewSpeedPage(int mPos)
        {
            if (mSpeedPage == null)
            {
                ConfigureBindingManagers();
            }
            else
            {
                // Any pending edit on the current page is committed before the new page is added
                // to the bound list.
                mSpeedPageBS.EndEdit();
            }

            // The new page is tied to this menu, the chosen slot position and the current user's
            // company.
            SpeedPage mAdd = SpeedPage.Create(mPersMgr, aSpeedMenu.SpeedMenuId, mPos, CommonUser.CurrentUser.CompanyCode.Value);

            mSpeedPage.Add(mAdd);
            aSelected = mAdd;
        }

        private void mPageButton1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // Each button passes a zero-based position that is one less than its own number, and
            // shows whatever name the page editor returns.
            this.mPageButton1.Text = FindPage(0);
        }

        private void mPageButton2_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton2.Text = FindPage(1);
        }

        private void mPageButton3_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton3.Text = FindPage(2);
        }

        private void mPageButton4_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton4.Text = FindPage(3);
        }

        private void mPageButton5_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton5.Text = FindPage(4);
        }

        private void mPageButton6_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton6.Text = FindPage(5);
        }

        private void mPageButton7_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton7.Text = FindPage(6);
        }

        private void mPageButton8_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.mPageButton8.Text = FindPage(7);
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            // Setting DialogResult before Close is how ShowForm learns which button closed the
            // form.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void xSpeedMenuEdit_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// The designer wires this handler to the form and to every control on it, so any typing
        /// counts as activity.
        /// </summary>
        private void xSpeedMenuEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }
 }
}
