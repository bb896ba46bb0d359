/*
 * Edits one speed page as a 4-column by 5-row grid of buttons, where each button shows the
 * SpeedPageItem whose Col and Row match that cell. On Load, the two binding sources get fresh
 * entity lists. The given page goes into one list, its items are queried by PageId into the other,
 * and the buttons are blanked and then filled. Clicking a cell finds or creates the item there and
 * opens xSpeedPageItemEdit on it; the cell's new text comes back as a return value and its colour
 * through the updateColor field. The Save, Clear and Cancel buttons only close the form with OK,
 * Cancel or Abort; nothing here saves entities. Every click and key handler sets
 * CompanySettings.Default.autoLogoffOtherFormReset to true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

using IdeaBlade.Persistence;
using IdeaBlade.UI.WinForms;
using IdeaBlade.UI;
using IdeaBlade.Persistence.Rdb;
using Model;
using AppHelper;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using SplashScreen;

namespace WindowsApplication2
{
    public partial class xSpeedPageEdit : XtraForm
    {
        /// <summary>
        /// Supplied by the caller; used for the item query, to create new items and to pass to the
        /// item editor.
        /// </summary>
        PersistenceManager mPersMgr = null;
        /// <summary>
        /// Holds only the page being edited; it is bound to mSpeedPageBS, which the control binding
        /// manager uses to drive the page name and AffectsInv editors.
        /// </summary>
        EntityList<SpeedPage> mSpeedPage = null;
        /// <summary>
        /// The page's items; FindItem searches it, CreateNewPageItem appends to it and
        /// SetupItemButtons draws from it.
        /// </summary>
        EntityList<SpeedPageItem> mSpeedPageItem = null;


        /// <summary>
        /// The page being edited; its PageId filters the item query and is stamped on every newly
        /// created item.
        /// </summary>
        SpeedPage aSpeedPage = null;
        /// <summary>
        /// The item the current grid click works on; EditItemButton or CreateNewPageItem sets it
        /// before EditSpeedPageItem reads it.
        /// </summary>
        SpeedPageItem aSelected = null;
        /// <summary>
        /// Set by EditSpeedPageItem and read by a click handler straight after the call, so it
        /// carries the colour for the cell that was just edited.
        /// </summary>
        System.Drawing.Color updateColor;


        /// <summary>
        /// InitializeComponent must run first so the controls and binding components exist; no data
        /// is loaded until the Load event.
        /// </summary>
        public xSpeedPageEdit(PersistenceManager aPersMgr, SpeedPage sSpeedPage)
        {
            this.InitializeComponent();

            mPersMgr = aPersMgr;
            aSpeedPage = sSpeedPage;
            this.Text = CompanySettings.Default.ProgramName;
        }

        /// <summary>
        /// The order matters: the lists must exist before LoadData fills them. The buttons are also
        /// blanked of their designer placeholder text before SetupItemButtons runs, so cells
        /// without an item stay empty.
        /// </summary>
        private void xSpeedPageEdit_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.LoadData();

            this.ClearItemButtons();

            this.SetupItemButtons();
        }

        /// <summary>
        /// Creates new lists on each call, replacing whatever the binding sources showed;
        /// CreateNewPageItem also calls this when the item list is null.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mSpeedPage = new EntityList<SpeedPage>();
            mSpeedPageBS.DataSource = mSpeedPage;

            mSpeedPageItem = new EntityList<SpeedPageItem>();
            mSpeedPageItemBS.DataSource = mSpeedPageItem;
        }


        /// <summary>
        /// The page becomes the only entry in its list. The items are fetched where PageId equals
        /// the page's PageId, and ReplaceRange puts them in the item list.
        /// </summary>
        private void LoadData()
        {
            mSpeedPage.Add(aSpeedPage);

            IdeaBlade.Persistence.Rdb.RdbQuery SPIQry1 = new RdbQuery(typeof(SpeedPageItem));
            SPIQry1.AddClause("PageId", EntityQueryOp.EQ, aSpeedPage.PageId);
            mSpeedPageItem.ReplaceRange(mPersMgr.GetEntities<SpeedPageItem>(SPIQry1));
        }

        /// <summary>
        /// Runs the form modally and disposes it before returning. The result is OK from Save Page,
        /// Cancel from Clear Page and Abort from Cancel.
        /// </summary>
        public static DialogResult ShowForm(PersistenceManager aPersMgr, SpeedPage aSelected)
        {
            xSpeedPageEdit form = new xSpeedPageEdit(aPersMgr, aSelected);
            DialogResult result = form.ShowDialog();
            form.Dispose();

            return result;
        }

 #region

        /// <summary>
        /// Clears only the text; each BackColor keeps its current value.
        /// </summary>
        private void ClearItemButtons()
        {
            ItemC1R1.Text="";
            ItemC1R2.Text="";
            ItemC1R3.Text="";
            ItemC1R4.Text="";
            ItemC1R5.Text="";
            
            ItemC2R1.Text="";
            ItemC2R2.Text="";
            ItemC2R3.Text="";
            ItemC2R4.Text="";
            ItemC2R5.Text="";
            
            ItemC3R1.Text="";
            ItemC3R2.Text="";
            ItemC3R3.Text="";
            ItemC3R4.Text="";
            ItemC3R5.Text="";
            
            ItemC4R1.Text="";
            ItemC4R2.Text="";
            ItemC4R3.Text="";
            ItemC4R4.Text="";
            ItemC4R5.Text="";
        }

        /// <summary>
        /// For each item, the first branch whose Col and Row match sets that button's text and
        /// colour. Items with Col outside 1 to 4 or Row outside 1 to 5 are skipped. If two items
        /// share a cell, the later one in the list is shown, while FindItem returns the earlier
        /// one.
        /// </summary>
        private void SetupItemButtons()
        {
            for (int i = 0; i < mSpeedPageItem.Count; i++)
            {
                if (mSpeedPageItem[i].Col == 1 && mSpeedPageItem[i].Row == 1)
                {
                    ItemC1R1.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC1R1.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 1 && mSpeedPageItem[i].Row == 2)
                {
                    ItemC1R2.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC1R2.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 1 && mSpeedPageItem[i].Row == 3)
                {
                    ItemC1R3.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC1R3.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 1 && mSpeedPageItem[i].Row == 4)
                {
                    ItemC1R4.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC1R4.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 1 && mSpeedPageItem[i].Row == 5)
                {
                    ItemC1R5.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC1R5.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 2 && mSpeedPageItem[i].Row == 1)
                {
                    ItemC2R1.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC2R1.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 2 && mSpeedPageItem[i].Row == 2)
                {
                    ItemC2R2.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC2R2.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 2 && mSpeedPageItem[i].Row == 3)
                {
                    ItemC2R3.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC2R3.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 2 && mSpeedPageItem[i].Row == 4)
                {
                    ItemC2R4.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC2R4.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 2 && mSpeedPageItem[i].Row == 5)
                {
                    ItemC2R5.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC2R5.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 3 && mSpeedPageItem[i].Row == 1)
                {
                    ItemC3R1.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC3R1.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 3 && mSpeedPageItem[i].Row == 2)
                {
                    ItemC3R2.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC3R2.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 3 && mSpeedPageItem[i].Row == 3)
                {
                    ItemC3R3.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC3R3.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 3 && mSpeedPageItem[i].Row == 4)
                {
                    ItemC3R4.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC3R4.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 3 && mSpeedPageItem[i].Row == 5)
                {
                    ItemC3R5.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC3R5.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 4 && mSpeedPageItem[i].Row == 1)
                {
                    ItemC4R1.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC4R1.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 4 && mSpeedPageItem[i].Row == 2)
                {
                    ItemC4R2.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC4R2.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 4 && mSpeedPageItem[i].Row == 3)
                {
                    ItemC4R3.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC4R3.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 4 && mSpeedPageItem[i].Row == 4)
                {
                    ItemC4R4.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC4R4.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
                else if (mSpeedPageItem[i].Col == 4 && mSpeedPageItem[i].Row == 5)
                {
                    ItemC4R5.Text = BuildButtonText(mSpeedPageItem[i]);
                    ItemC4R5.BackColor = BuildButtonColor(mSpeedPageItem[i]);
                }
            }
        }

        /// <summary>
        /// Builds a five-line label: the description, the size, the attribute, a blank line, then
        /// the price. The result is the empty string when the item is null, its ItemNum is null or
        /// its inventory Description is null.
        /// </summary>
        private string BuildButtonText(SpeedPageItem aItem)
        {
            string myXLabel = "";

            if (aItem != null)
            {
                if (aItem.ItemNum != null)
                {
                    if (aItem.Inventory.Description != null)
                    {
                        // The description is cut to its first 15 characters. For example,
                        // "Chocolate Chip Cookie" (21 characters) becomes "Chocolate Chip ".
                        if (aItem.Inventory.Description.Length > 15)
                            myXLabel += aItem.Inventory.Description.Substring(0, 15);
                        else
                            myXLabel += aItem.Inventory.Description;

                        myXLabel += System.Environment.NewLine;
                        myXLabel += aItem.Inventory.Size;

                        myXLabel += System.Environment.NewLine;
                        myXLabel += aItem.Inventory.Attribute;
      
                        myXLabel += System.Environment.NewLine;
                        myXLabel += System.Environment.NewLine;
                        myXLabel += aItem.Inventory.Price.ToString();
                    }
                }
            }

            return myXLabel;
        }

        /// <summary>
        /// ColorArgb is read as a packed ARGB int when present. A null item or a null ColorArgb
        /// both give the fixed colour 247, 245, 241, which FromArgb with three arguments makes
        /// fully opaque.
        /// </summary>
        private System.Drawing.Color BuildButtonColor(SpeedPageItem aItem)
        {
            if (aItem != null)
            {
                if (aItem.ColorArgb != null)
                    return System.Drawing.Color.FromArgb((int)aItem.ColorArgb);
                else
                    return System.Drawing.Color.FromArgb((int)247, 245, 241);
            }
            else
                return System.Drawing.Color.FromArgb((int)247, 245, 241);
        }

        /// <summary>
        /// Closes with OK only; the form itself does not persist anything, so the caller decides
        /// what OK means.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes with Cancel; any clearing is left to whatever handles that result.
        /// </summary>
        private void mClearButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Closes with Abort, which keeps it apart from the Cancel that Clear Page returns.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Both branches leave aSelected pointing at the item for this cell, which
        /// EditSpeedPageItem needs: an existing item is selected, and a missing one is created and
        /// selected by CreateNewPageItem.
        /// </summary>
        private string EditItemButton(int Col, int Row)
        {
            SpeedPageItem target = FindItem(Col, Row);

            if (target != null)
            {
                aSelected = target;
                return EditSpeedPageItem();
            }
            else
            {
                CreateNewPageItem(Col, Row);
                return EditSpeedPageItem();
            }
        }

        /// <summary>
        /// Opens the item editor on aSelected and returns the cell's new text, setting updateColor
        /// as a side effect. A Cancel result deletes the item, as does any other result that leaves
        /// ItemNum null; both give empty text and the default colour.
        /// </summary>
        private string EditSpeedPageItem()
        {
            DialogResult result = xSpeedPageItemEdit.ShowForm(mPersMgr, aSelected);

            if (result == DialogResult.Cancel)
            {
                aSelected.Delete();
                this.updateColor = BuildButtonColor(null);
                return "";
            }
            else
            {
                if (aSelected != null)
                {
                    if (aSelected.ItemNum == null)
                    {
                        aSelected.Delete();
                        this.updateColor = BuildButtonColor(null);
                        return "";
                    }
                    else
                    {
                        // Marks the parent page as modified when it is unchanged, so the page's
                        // RowState reflects a change made only to one of its items. Any exception
                        // from this is swallowed.
                        try { if (aSpeedPage.RowState == DataRowState.Unchanged) aSpeedPage.SetModified(); }
                        catch { }
                    }
                }
            }

            // Reached only for a kept item; the colour is set before the text is returned, so the
            // click handler can read both.
            this.updateColor = BuildButtonColor(aSelected);
            return BuildButtonText(aSelected);
        }

        /// <summary>
        /// Linear scan that returns the first item whose Col and Row both match, or null if none
        /// matches.
        /// </summary>
        private SpeedPageItem FindItem(int Col, int Row)
        {
            foreach (SpeedPageItem target in mSpeedPageItem)
            {
                if ((target.Col == Col) && (target.Row == Row))
                {
                    return target;
                }
            }
            return null;
        }

        /// <summary>
        /// EndEdit commits any pending edit in the item binding source before a new entity is added
        /// to its list.
        /// </summary>
        private void CreateNewPageItem(int Col, int Row)
        {
            if (mSpeedPageItem == null)
                this.ConfigureBindingSources();
            else
                mSpeedPageItemBS.EndEdit();

            // The new item gets the page's PageId, the clicked cell's Col and Row, and the current
            // user's company code.
            SpeedPageItem aNewItem = SpeedPageItem.Create(mPersMgr, aSpeedPage.PageId, Col, Row, CommonUser.CurrentUser.CompanyCode.Value);
           
            mSpeedPageItem.Add(aNewItem);

            // Selecting the new item here is what lets EditSpeedPageItem open the editor on it.
            this.aSelected = aNewItem;
        }

#endregion

        /// <summary>
        /// Each of the 20 cell handlers follows this pattern. EditItemButton must run before
        /// BackColor is assigned, because it is what sets updateColor for this cell.
        /// </summary>
        private void ItemC1R1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC1R1.Text = EditItemButton(1, 1);
            ItemC1R1.BackColor = this.updateColor;
        }

        private void ItemC1R2_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC1R2.Text = EditItemButton(1, 2);
            ItemC1R2.BackColor = this.updateColor;
        }

        private void ItemC1R3_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC1R3.Text = EditItemButton(1, 3);
            ItemC1R3.BackColor = this.updateColor;
        }

        private void ItemC1R4_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC1R4.Text = EditItemButton(1, 4);
            ItemC1R4.BackColor = this.updateColor;
        }

        private void ItemC1R5_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC1R5.Text = EditItemButton(1, 5);
            ItemC1R5.BackColor = this.updateColor;
        }

        private void ItemC2R1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC2R1.Text = EditItemButton(2, 1);
            ItemC2R1.BackColor = this.updateColor;
        }

        private void ItemC2R2_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC2R2.Text = EditItemButton(2, 2);
            ItemC2R2.BackColor = this.updateColor;
        }

        private void ItemC2R3_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC2R3.Text = EditItemButton(2, 3);
            ItemC2R3.BackColor = this.updateColor;
        }

        private void ItemC2R4_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC2R4.Text = EditItemButton(2, 4);
            ItemC2R4.BackColor = this.updateColor;
        }

        private void ItemC2R5_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC2R5.Text = EditItemButton(2, 5);
            ItemC2R5.BackColor = this.updateColor;
        }

        private void ItemC3R1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC3R1.Text = EditItemButton(3, 1);
            ItemC3R1.BackColor = this.updateColor;
        }

        private void ItemC3R2_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC3R2.Text = EditItemButton(3, 2);
            ItemC3R2.BackColor = this.updateColor;
        }

        private void ItemC3R3_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC3R3.Text = EditItemButton(3, 3);
            ItemC3R3.BackColor = this.updateColor;
        }

        private void ItemC3R4_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC3R4.Text = EditItemButton(3, 4);
            ItemC3R4.BackColor = this.updateColor;
        }

        private void ItemC3R5_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC3R5.Text = EditItemButton(3, 5);
            ItemC3R5.BackColor = this.updateColor;
        }

        private void ItemC4R1_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC4R1.Text = EditItemButton(4, 1);
            ItemC4R1.BackColor = this.updateColor;
        }

        private void ItemC4R2_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC4R2.Text = EditItemButton(4, 2);
            ItemC4R2.BackColor = this.updateColor;
        }

        private void ItemC4R3_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC4R3.Text = EditItemButton(4, 3);
            ItemC4R3.BackColor = this.updateColor;
        }

        private void ItemC4R4_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC4R4.Text = EditItemButton(4, 4);
            ItemC4R4.BackColor = this.updateColor;
        }

        private void ItemC4R5_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            ItemC4R5.Text = EditItemButton(4, 5);
            ItemC4R5.BackColor = this.updateColor;
        }

        /// <summary>
        /// Wired to Click on the form and the page name editor; it only sets the flag that the
        /// other handlers also set.
        /// </summary>
        private void xSpeedPageEdit_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// Wired in the designer to KeyPress on the form and on every grid button, editor and
        /// button; it only sets the flag.
        /// </summary>
        private void xSpeedPageEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }

        /// <summary>
        /// Click on the AffectsInv check box only sets the flag; the checked value reaches the page
        /// through the control binding manager.
        /// </summary>
        private void mAffectsInvCheckEdit_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;
        }
    }
}
