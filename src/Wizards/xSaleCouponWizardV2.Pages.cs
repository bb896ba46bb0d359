/*
 * Drives the pages of a wizard that builds sale coupons. Each page has a Default method that
 * presets its controls, Check methods that turn the page's Next button on or off, and a Process
 * method that copies control values into shared var fields. The whole-receipt, quantity and combo
 * paths all write to the same var fields, so the Process methods of the chosen path must be the
 * last to run before CreateSaleCoupons. CreateSaleCoupons then writes one header per selected
 * store, plus its filter rows, and saves everything at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    public partial class xSaleCouponWizardV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs three cache-only Inventory queries, one per description field, and collects the
        /// distinct non-empty values. Each query restricts by company code and drops empty and null
        /// values for its field, with the Or operator added after the two inactive clauses.
        /// Distinct values go into mDesc2BS, mDesc3BS and mDesc4BS as cSaleFilterTypes rows. Only
        /// the Description 2 list is returned.
        /// </summary>
        private ArrayList LoadDescription2Values()
        {
            DateTime t1 = System.DateTime.Now;
            
            EntityList<Inventory> invEList = new EntityList<Inventory>();
            
            IdeaBlade.Persistence.Rdb.RdbQuery query1 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof (Inventory));
            query1.AddClause(cPersistenceHelper.CompanyCodeClause);
            query1.AddClause("Description2", EntityQueryOp.NE , "");
            query1.AddClause("Description2", EntityQueryOp.NE , null);
            query1.AddClause(cPersistenceHelper.InactiveFalseClause);
            query1.AddClause(cPersistenceHelper.InactiveNullClause);
            query1.AddOperator(EntityBooleanOp.Or);
            
            // ReplaceRange resets the list, and the two later queries append to it. An item that
            // matches more than one query is therefore listed more than once, and the Contains
            // checks below remove the repeated values.
            invEList.ReplaceRange(mPersMgr.GetEntities<Inventory>(query1, QueryStrategy.CacheOnly));

            IdeaBlade.Persistence.Rdb.RdbQuery query2 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof (Inventory));
            query2.AddClause(cPersistenceHelper.CompanyCodeClause);
            query2.AddClause("Description3", EntityQueryOp.NE , "");
            query2.AddClause("Description3", EntityQueryOp.NE , null);
            query2.AddClause(cPersistenceHelper.InactiveFalseClause);
            query2.AddClause(cPersistenceHelper.InactiveNullClause);
            query2.AddOperator(EntityBooleanOp.Or);
            
            invEList.AddRange(mPersMgr.GetEntities<Inventory>(query2, QueryStrategy.CacheOnly));

            IdeaBlade.Persistence.Rdb.RdbQuery query3 = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof (Inventory));
            query3.AddClause(cPersistenceHelper.CompanyCodeClause);
            query3.AddClause("Description4", EntityQueryOp.NE , "");
            query3.AddClause("Description4", EntityQueryOp.NE , null);
            query3.AddClause(cPersistenceHelper.InactiveFalseClause);
            query3.AddClause(cPersistenceHelper.InactiveNullClause);
            query3.AddOperator (EntityBooleanOp.Or);
            
            invEList.AddRange(mPersMgr.GetEntities<Inventory>(query3, QueryStrategy.CacheOnly));

            ArrayList tValList = new ArrayList();
            ArrayList tValList2 = new ArrayList();
            ArrayList tValList3 = new ArrayList();
            
            // Every item, whichever query found it, feeds all three value sets. An item found by
            // the Description 2 query still adds its non-empty Description 3 and 4 values.
            foreach (Inventory tInv in invEList)
            {
                string tDesc2 = cConvert.ToString(tInv.Description2);
                // The single & evaluates both operands. For example, items with Description2
                // "Red", "Red" and "Blue" produce tValList ["Red","Blue"] and add two entities to
                // mDesc2BS.
                if (tDesc2 != "" & !tValList.Contains(tDesc2))
                {
                    tValList.Add(tDesc2);
                    cSaleFilterTypes tEntity = new cSaleFilterTypes();
                    tEntity.Description = tDesc2;
                    mDesc2BS.Add(tEntity);
                }

                string tDesc3 = cConvert.ToString(tInv.Description3);
                if (tDesc3 != "" & !tValList2.Contains(tDesc3))
                {
                    tValList2.Add(tDesc3);
                    cSaleFilterTypes tEntity = new cSaleFilterTypes();
                    tEntity.Description = tDesc3;
                    mDesc3BS.Add(tEntity);
                }

                string tDesc4 = cConvert.ToString(tInv.Description4);
                if (tDesc4 != "" & !tValList3.Contains(tDesc4))
                {
                    tValList3.Add(tDesc4);
                    cSaleFilterTypes tEntity = new cSaleFilterTypes();
                    tEntity.Description = tDesc4;
                    mDesc4BS.Add(tEntity);
                }
            }
            
            DateTime t2 = System.DateTime.Now;
            // The elapsed time and counts are written to the trace output, and the condition is
            // fixed at true.
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "LoadDescription2Values Time: " + cConvert.ToTimeDuration(t2.Subtract(t1)));
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Description 2 Value Count: " + tValList.Count);
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Inventory List Count: " + invEList.Count);

            return tValList;
        }

        /// <summary>
        /// Presets the whole-receipt page so every one of the six price levels is allowed.
        /// </summary>
        private void DefaultPageWhole01()
        {
            checkWholeAllowPrice.Checked = true;
            checkWholeAllowPrice1.Checked = true;
            checkWholeAllowPrice2.Checked = true;
            checkWholeAllowPrice3.Checked = true;
            checkWholeAllowPrice4.Checked = true;
            checkWholeAllowPrice5.Checked = true;
        }
        
        private void ProcessPageWhole01()
        {
            // The whole-receipt path records the minimum amount. Of all the Process methods shown,
            // only this one sets varMinAmt.
            varMinAmt = spinMinAmt.Value;
            varDiscAmt = spinWholeDiscAmt.Value;

            // Any text other than exactly "Percent" is treated as a fixed discount amount.
            if (comboWholeDiscAmtType.Text == "Percent")
                varDiscIsPerc = true;
            else
                varDiscIsPerc = false;

            varAllowPrice = checkWholeAllowPrice.Checked;
            varAllowPrice1 = checkWholeAllowPrice1.Checked;
            varAllowPrice2 = checkWholeAllowPrice2.Checked;
            varAllowPrice3 = checkWholeAllowPrice3.Checked;
            varAllowPrice4 = checkWholeAllowPrice4.Checked;
            varAllowPrice5 = checkWholeAllowPrice5.Checked;
        }
        
        /// <summary>
        /// Next is enabled only for a discount greater than zero, so a discount of 0 keeps the user
        /// on this page. Any exception also leaves Next disabled.
        /// </summary>
        private void CheckWholeDiscAmt()
        {
            try
            {
                decimal tAmt = spinWholeDiscAmt.Value;
                if (tAmt > 0)
                    pageWhole01.AllowNext = true;
                else
                    pageWhole01.AllowNext = false;
            }
            catch
            {
                pageWhole01.AllowNext = false;
            }
        }
        
        private void DefaultPageQty02()
        {
            checkQtyAllowPrice.Checked = true;
            checkQtyAllowPrice1.Checked = true;
            checkQtyAllowPrice2.Checked = true;
            checkQtyAllowPrice3.Checked = true;
            checkQtyAllowPrice4.Checked = true;
            checkQtyAllowPrice5.Checked = true;
        }
        
        /// <summary>
        /// Requires at least one filter row. If qtySaleFilter is still null, reading Count throws,
        /// and the catch disables Next.
        /// </summary>
        private void CheckQtyFilterList()
        {
            try
            {
                if (qtySaleFilter.Count > 0)
                    pageQty01.AllowNext = true;
                else
                    pageQty01.AllowNext = false;
            }
            catch
            {
                pageQty01.AllowNext = false;
            }
        }
        
        private void CheckQtyDiscAmt()
        {
            try
            {
                decimal tAmt = spinQtyDiscAmt.Value;
                if (tAmt > 0)
                    pageQty02.AllowNext = true;
                else
                    pageQty02.AllowNext = false;
            }
            catch
            {
                pageQty02.AllowNext = false;
            }
        }
        
        private void ProcessPageQty01()
        {
            varMinItems = spinQtyMinItems.Value;
            varMaxItems = spinQtyMaxItems.Value;
            // This assigns a reference, not a copy, so later edits to qtySaleFilter also show up
            // in varSaleFilter.
            varSaleFilter = qtySaleFilter;            
        }
        
        private void ProcessPageQty02()
        {
            // This overwrites the same discount and allow-price fields that ProcessPageWhole01
            // sets, so whichever of the two runs last decides the values used in the headers.
            varDiscAmt = spinQtyDiscAmt.Value;

            if (comboQtyDiscAmtType.Text == "Percent")
                varDiscIsPerc = true;
            else
                varDiscIsPerc = false;

            varApplyLowest = checkQtyApplyLowest.Checked;

            varAllowPrice = checkQtyAllowPrice.Checked;
            varAllowPrice1 = checkQtyAllowPrice1.Checked;
            varAllowPrice2 = checkQtyAllowPrice2.Checked;
            varAllowPrice3 = checkQtyAllowPrice3.Checked;
            varAllowPrice4 = checkQtyAllowPrice4.Checked;
            varAllowPrice5 = checkQtyAllowPrice5.Checked;
        }
        
        /// <summary>
        /// Same rule as CheckQtyFilterList, applied to the first combo filter list. A null list
        /// disables Next through the catch.
        /// </summary>
        private void CheckComboSaleFilterList1()
        {
            try
            {
                if (comboSaleFilter.Count > 0)
                    pageCombo01.AllowNext = true;
                else
                    pageCombo01.AllowNext = false;
            }
            catch
            {
                pageCombo01.AllowNext = false;
            }
        }
        
        /// <summary>
        /// Same rule for the second combo list, which holds the filters later saved as combo
        /// filters.
        /// </summary>
        private void CheckComboSaleFilterList2()
        {
            try
            {
                if (comboSaleComboFilter.Count > 0)
                    pageCombo02.AllowNext = true;
                else
                    pageCombo02.AllowNext = false;
            }
            catch
            {
                pageCombo02.AllowNext = false;
            }
        }
        
        private void ProcessPageCombo01()
        {
            // Shares varMinItems and varSaleFilter with the quantity path. The combo path does not
            // set varMaxItems here.
            varMinItems = spinComboMinItems.Value;
            varSaleFilter = comboSaleFilter;
        }
        
        private void ProcessPageCombo02()
        {
            varComboMaxItems = spinComboMaxDiscItems.Value;
            varSaleCouponFilter = comboSaleComboFilter;
        }
        
        
        /// <summary>
        /// Enables Next only when the promotion name is not empty, then updates the
        /// remaining-character label from a limit of 20.
        /// </summary>
        private void CheckPromoName()
        {
            try
            {
                if (textPromoName.Text == "")
                    page05SetName.AllowNext = false;
                else
                    page05SetName.AllowNext = true;
            }
            catch
            {
                page05SetName.AllowNext = false;
            }

            try
            {
                // For example, "Spring" has 6 characters and shows "Characters Left: 14". A name
                // longer than 20 characters shows a negative count, such as -3 for 23 characters.
                int cleft = 20 - textPromoName.Text.Length;
                string clefttext = "Characters Left: " + cleft;
                labelPromoNameLengthLeft.Text = clefttext;
            }
            catch
            {
                labelPromoNameLengthLeft.Text = "Characters Left: 20";
            }
        }
        
        private void buttonQtyFilterAdd_Click(object sender, EventArgs e)
        {
            // The list is created when the first row is added. Each click appends a blank filter
            // that the user fills in through the grid, and the Next state is then checked again.
            if(qtySaleFilter == null)
                qtySaleFilter = new List<cSaleCouponFilter>();

            cSaleCouponFilter filter = new cSaleCouponFilter();
            qtySaleFilter.Add(filter);
            qtySaleFilterGV.RefreshData();
            pageQty01.Refresh();
            CheckQtyFilterList();
        }
        
        private void buttonQtyFilterRemove_Click(object sender, EventArgs e)
        {
            if (qtySaleFilter.Count > 0)
            {
                // The focused row handle is converted to a data-source index, so the right list
                // item is found even when the grid's row order differs from the list's order.
                cSaleCouponFilter filter = qtySaleFilter[qtySaleFilterGV.GetDataSourceRowIndex(qtySaleFilterGV.FocusedRowHandle)];
                qtySaleFilter.Remove(filter);
                filter = null;
            }
            qtySaleFilterGV.RefreshData();
            CheckQtyFilterList();
        }
        
        /// <summary>
        /// Clicking this label checks the matching type box, so the label acts as part of the check
        /// box.
        /// </summary>
        private void labelTypeWholeRec_Click(object sender, EventArgs e)
        {
            checkTypeWholeRec.Checked = true;
        }
        
        private void labeltypeSimpleQty_Click(object sender, EventArgs e)
        {
            checkTypeSimpleQty.Checked = true;
        }
        
        private void labelTypeCombo_Click(object sender, EventArgs e)
        {
            checkTypeCombo.Checked = true;
        }
        
        /// <summary>
        /// Picks the editor for the description cell from the row's FilterField, so each filter
        /// type gets its own list of values. The row handle is used directly as the list index. An
        /// unrecognised field keeps the default editor, and any exception is ignored, which also
        /// keeps the default editor.
        /// </summary>
        private void qtySaleFilterGV_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if(e.Column == colFilterDescription)
            {
                try
                {
                    int tRowHanlde = e.RowHandle;
                    string tFilter = qtySaleFilter[tRowHanlde].FilterField;
                    if(tFilter == "Department")
                    {
                        e.RepositoryItem = repositoryDept;
                    }
                    if(tFilter == "Category")
                    {
                        e.RepositoryItem = repositoryCateg;
                    }
                    if(tFilter == "Vendor")
                    {
                        e.RepositoryItem = repositoryVendor;
                    }
                    if(tFilter == "Description 2")
                    {
                        e.RepositoryItem = repositoryDesc2_1;
                    }
                    if(tFilter == "Description 3")
                    {
                        e.RepositoryItem = repositoryDesc3_1;
                    }
                    if(tFilter == "Description 4")
                    {
                        e.RepositoryItem = repositoryDesc4_1;
                    }
                }
                catch {}
            }
            
        }
        
        /// <summary>
        /// Clicking the label toggles the apply-lowest box.
        /// </summary>
        private void labelQtyApplyLowest_Click(object sender, EventArgs e)
        {
            if (checkQtyApplyLowest.Checked)
                checkQtyApplyLowest.Checked = false;
            else
                checkQtyApplyLowest.Checked = true;
        }
        
        /// <summary>
        /// When Ctrl is held, the grid handles the click itself. Otherwise a click on the row
        /// indicator toggles that row's selection, and the event is marked as handled so the grid
        /// does not apply its own selection on top.
        /// </summary>
        private void mInvGroupGV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
            }
            else
            {
                DevExpress.XtraGrid.Views.Grid.GridView tGridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo tInfo = tGridView.CalcHitInfo(e.Location);
                if (tInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!tGridView.IsRowSelected(tInfo.RowHandle))
                        tGridView.SelectRow(tInfo.RowHandle);
                    else
                        tGridView.UnselectRow(tInfo.RowHandle);
                    mInvGroup_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
                }
            }
        }
        
        /// <summary>
        /// The focused cell shows white when its row is not selected. When the row is selected it
        /// shows the blue colour (83,155,215), so focus does not hide the selection.
        /// </summary>
        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroupGV.IsRowSelected(mInvGroupGV.FocusedRowHandle))
            {
                mInvGroupGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                Color tColor = Color.FromArgb(83, 155, 215);
                mInvGroupGV.Appearance.FocusedCell.BackColor = tColor;
            }
        }     
        
        private void mInvGroup_UnselectAll()
        {
            // Unselects each selected row one at a time and then refreshes the focused-cell
            // colour.
            int[] tRows = mInvGroupGV.GetSelectedRows();
            if (tRows.Length > 0)
            {
                foreach (int tRowHandle in tRows)
                {
                    mInvGroupGV.UnselectRow(tRowHandle);
                }
            }
            mInvGroup_GV_CheckSelectedRow();
        }
        
        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            // After selecting every row, the focused cell colour is updated to match.
            mInvGroupGV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }
        
        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }
        
        /// <summary>
        /// Rebuilds mSelectedStores from the grid selection, clearing the old contents first. When
        /// no row is selected, every group in mInvGroup is used, so having no selection means all
        /// stores. Both branches return true.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            if (mSelectedStores == null)
                mSelectedStores = new EntityList<InvGroup>();
            else
                mSelectedStores.Clear();

            int[] tRows = mInvGroupGV.GetSelectedRows();
            if (tRows.Length > 0)
            {
                foreach (int tRowHandle in tRows)
                {
                    // Each selected handle is turned back into its InvGroup object from the grid's
                    // data source.
                    InvGroup tGroup = (InvGroup)mInvGroupGV.GetRow(tRowHandle);
                    mSelectedStores.Add(tGroup);
                }
                return true;
            }
            else
            {
                foreach (InvGroup tGroup in mInvGroup)
                {
                    mSelectedStores.Add(tGroup);
                }
                return true;
            }
        }
        
        /// <summary>
        /// Clamps the value before it is committed. In Percent mode, 150 becomes 100. In either
        /// mode, -5 becomes 0. A fixed amount has no upper limit.
        /// </summary>
        private void spinQtyDiscAmt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (comboQtyDiscAmtType.Text == "Percent")
            {
                decimal max = 100;
                if (cConvert.ToDecimal(e.NewValue) > max)
                    e.NewValue = max;
            }
            if (cConvert.ToDecimal (e.NewValue) < 0)
                e.NewValue = 0m;
        }
        
        /// <summary>
        /// After the value is committed, Next is checked again for the quantity discount page.
        /// </summary>
        private void spinQtyDiscAmt_EditValueChanged(object sender, EventArgs e)
        {
            CheckQtyDiscAmt();
        }
        
        /// <summary>
        /// Same editor selection as the quantity grid, but it reads FilterField from
        /// comboSaleFilter and applies to its own description column.
        /// </summary>
        private void comboSaleFilterGV_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if(e.Column == colFilterDescription2)
            {
                try
                {
                    int tRowHanlde = e.RowHandle;
                    string tFilter = comboSaleFilter[tRowHanlde].FilterField;
                    if(tFilter == "Department")
                    {
                        e.RepositoryItem = repositoryDept;
                    }
                    if(tFilter == "Category")
                    {
                        e.RepositoryItem = repositoryCateg;
                    }
                    if(tFilter == "Vendor")
                    {
                        e.RepositoryItem = repositoryVendor;
                    }
                    if(tFilter == "Description 2")
                    {
                        e.RepositoryItem = repositoryDesc2_1;
                    }
                    if(tFilter == "Description 3")
                    {
                        e.RepositoryItem = repositoryDesc3_1;
                    }
                    if(tFilter == "Description 4")
                    {
                        e.RepositoryItem = repositoryDesc4_1;
                    }
                }
                catch {}
            }
            
        }
        
        /// <summary>
        /// Adds a blank row to the first combo filter list, creating the list if needed, and checks
        /// Next again.
        /// </summary>
        private void buttonComboFilterAdd1_Click(object sender, EventArgs e)
        {
            if(comboSaleFilter == null)
                comboSaleFilter = new List<cSaleCouponFilter>();

            cSaleCouponFilter filter = new cSaleCouponFilter();
            comboSaleFilter.Add(filter);
            comboSaleFilterGV.RefreshData();
            pageCombo01.Refresh();
            CheckComboSaleFilterList1();
        }
        
        private void buttonComboFilterRemove1_Click(object sender, EventArgs e)
        {
            // Removes the item at the data-source index of the focused row, not at the raw row
            // handle.
            if (comboSaleFilter.Count > 0)
                comboSaleFilter.RemoveAt(comboSaleFilterGV.GetDataSourceRowIndex(comboSaleFilterGV.FocusedRowHandle));
            comboSaleFilterGV.RefreshData();
            CheckComboSaleFilterList1();
        }
        
        /// <summary>
        /// Editor selection for the second combo grid, reading from comboSaleComboFilter.
        /// </summary>
        private void comboSaleComboFilterGV_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if(e.Column == colFilterDescription3)
            {
                try
                {
                    int tRowHanlde = e.RowHandle;
                    string tFilter = comboSaleComboFilter[tRowHanlde].FilterField;
                    if(tFilter == "Department")
                    {
                        e.RepositoryItem = repositoryDept;
                    }
                    if(tFilter == "Category")
                    {
                        e.RepositoryItem = repositoryCateg;
                    }
                    if(tFilter == "Vendor")
                    {
                        e.RepositoryItem = repositoryVendor;
                    }
                    if(tFilter == "Description 2")
                    {
                        e.RepositoryItem = repositoryDesc2_1;
                    }
                    if(tFilter == "Description 3")
                    {
                        e.RepositoryItem = repositoryDesc3_1;
                    }
                    if(tFilter == "Description 4")
                    {
                        e.RepositoryItem = repositoryDesc4_1;
                    }
                }
                catch {}
            }
            
        }
        
        /// <summary>
        /// Adds a blank row to the second combo filter list and checks that page's Next state
        /// again.
        /// </summary>
        private void buttonComboFilterAdd2_Click(object sender, EventArgs e)
        {
            if(comboSaleComboFilter == null)
                comboSaleComboFilter = new List<cSaleCouponFilter>();

            cSaleCouponFilter filter = new cSaleCouponFilter();
            comboSaleComboFilter.Add(filter);
            comboSaleComboFilterGV.RefreshData();
            pageCombo02.Refresh();
            CheckComboSaleFilterList2();
        }
        
        /// <summary>
        /// Removes the focused row's item from the second combo list and then checks Next again.
        /// </summary>
        private void buttonComboFilterRemove2_Click(object sender, EventArgs e)
        {
            if (comboSaleComboFilter.Count > 0)
                comboSaleComboFilter.RemoveAt(comboSaleComboFilterGV.GetDataSourceRowIndex(comboSaleComboFilterGV.FocusedRowHandle));
            comboSaleComboFilterGV.RefreshData();
            CheckComboSaleFilterList2();
        }
        
        /// <summary>
        /// The name check runs while the value is changing.
        /// </summary>
        private void textPromoName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            CheckPromoName();
        }
        
        /// <summary>
        /// Same clamping as the quantity spin: an upper limit of 100 in Percent mode and a lower
        /// limit of 0 in both modes.
        /// </summary>
        private void spinWholeDiscAmt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (comboWholeDiscAmtType.Text == "Percent")
            {
                decimal max = 100;
                if (cConvert.ToDecimal(e.NewValue) > max)
                    e.NewValue = max;
            }
            if (cConvert.ToDecimal (e.NewValue) < 0)
                e.NewValue = 0m;
        }
        
        /// <summary>
        /// After the whole-receipt discount is committed, Next is checked again.
        /// </summary>
        private void spinWholeDiscAmt_EditValueChanged(object sender, EventArgs e)
        {
            CheckWholeDiscAmt();
        }
        
        /// <summary>
        /// Switching to Percent lowers any existing value above 100 to 100. Switching back to an
        /// amount does not restore the earlier value.
        /// </summary>
        private void comboWholeDiscAmtType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboWholeDiscAmtType.Text == "Percent")
            {
                decimal max = 100;
                if (cConvert.ToDecimal(spinWholeDiscAmt.Value) > max)
                    spinWholeDiscAmt.Value = max;
            }
        }
        
        /// <summary>
        /// Same reduction to 100 for the quantity discount when it switches to Percent.
        /// </summary>
        private void comboQtyDiscAmtType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboQtyDiscAmtType.Text == "Percent")
            {
                decimal max = 100;
                if (cConvert.ToDecimal(spinQtyDiscAmt.Value) > max)
                    spinQtyDiscAmt.Value = max;
            }
        }
        
        /// <summary>
        /// Creates one header for each store in mSelectedStores, which SetInvGroupFilter fills.
        /// After each header, the current filters are added to it. For example, 3 stores with 2
        /// filters give 3 headers and 6 filter rows. Nothing is saved until SaveAllChanges runs
        /// after the loop.
        /// </summary>
        private void CreateSaleCoupons()
        {
            if(mSaleCouponHeader == null)
                mSaleCouponHeader = new EntityList<SaleCouponHeader>();
            
            if(mSaleCouponFilter == null)
                mSaleCouponFilter = new EntityList<SaleCouponFilter>();
            
            if(mSaleCouponComboFilter == null)
                mSaleCouponComboFilter = new EntityList<SaleCouponFilter>();
            
            foreach(InvGroup tInvGroup in mSelectedStores)
            {
                // The header must come first, because the filter creators read bHeader.Id. This
                // ties each filter to the current store's header.
                CreateSaleCouponHeader(tInvGroup);
                
                foreach(cSaleCouponFilter tFilter in varSaleFilter)
                {
                    CreateSaleCouponFilter(tFilter);
                }

                // Combo filters are written only for the combo coupon type, using the second combo
                // list.
                if (checkTypeCombo.Checked)
                {
                    foreach (cSaleCouponFilter tFilter in varSaleCouponFilter)
                    {
                        CreateSaleCouponComboFilter(tFilter);
                    }
                }
            }
            
            SaveAllChanges();
        }
        
        /// <summary>
        /// Builds one header from the shared var fields and the schedule controls, stores it in
        /// bHeader for the filter methods, and adds it to mSaleCouponHeader.
        /// </summary>
        private void CreateSaleCouponHeader(InvGroup pGroup)
        {
            // tIsWholeRec holds the negation of the whole-receipt box and is passed in two
            // argument positions. IsWholeReceipt itself is set below from the box directly.
            bool tIsWholeRec = !checkTypeWholeRec.Checked;
            if(mSaleCouponHeader == null)
                mSaleCouponHeader = new EntityList<SaleCouponHeader>();
            
            bHeader = SaleCouponHeader.Create(mPersMgr, 
                                                    textPromoName.Text.Trim(), 
                                                    pGroup.InvGroupId, 
                                                    mIsSale,
                                                    tIsWholeRec, 
                                                    varDiscAmt, 
                                                    varDiscIsPerc, cConvert.ToInt64(varMaxItems), 
                                                    varApplyLowest, 
                                                    cConvert.ToInt64(varMinItems),
                                                    checkTypeCombo.Checked,
                                                    checkQtyApplyReq.Checked, 
                                                    tIsWholeRec,
                                                    cConvert.ToInt64(varComboMaxItems));
                                                      
            
            bHeader.StartDate = dateStart.DateTime;
            // The end date is moved to 23:59:59 on the chosen day, so the whole last day is
            // included. The start date keeps the editor's time as it is.
            bHeader.EndDate = new DateTime(dateEnd.DateTime.Year, dateEnd.DateTime.Month, dateEnd.DateTime.Day, 23, 59, 59) ;
            bHeader.AllowFriday = checkAllowFriday.Checked;
            bHeader.AllowMonday  =  checkAllowMonday.Checked;
            bHeader.AllowPrice = varAllowPrice;
            bHeader.AllowPrice1 = varAllowPrice1;
            bHeader.AllowPrice2 = varAllowPrice2;
            bHeader.AllowPrice3 = varAllowPrice3;
            bHeader.AllowPrice4 = varAllowPrice4;
            bHeader.AllowPrice5 = varAllowPrice5;
            bHeader.AllowSaturday =  checkAllowSaturday.Checked;
            bHeader.AllowSunday  =  checkAllowSunday.Checked;
            bHeader.AllowThursday = checkAllowThursday.Checked;
            bHeader.AllowTuesday = checkAllowTuesday.Checked;
            bHeader.AllowWednesday = checkAllowWednesday.Checked;
            bHeader.IsWholeReceipt = checkTypeWholeRec.Checked;
            
            // A minimum receipt amount is stored only on whole-receipt headers.
            if(bHeader.IsWholeReceipt == true)
                bHeader.MinAmt = varMinAmt;

            mSaleCouponHeader.Add(bHeader);
        }
        
        /// <summary>
        /// Creates a regular filter under the most recent header. It must follow
        /// CreateSaleCouponHeader for the same store.
        /// </summary>
        private void CreateSaleCouponFilter(cSaleCouponFilter pFilter)
        {
            if(mSaleCouponFilter == null)
                mSaleCouponFilter = new EntityList<SaleCouponFilter>();
            
            SaleCouponFilter tFilter = SaleCouponFilter.Create(mPersMgr, 
                                                                    bHeader.Id,
                                                                    pFilter.FilterDescription,
                                                                    pFilter.FilterField);
            
            mSaleCouponFilter.Add(tFilter);
        }
        
        /// <summary>
        /// Same as CreateSaleCouponFilter, but uses CreateCombo and adds to a separate list, so
        /// combo filters stay apart from the regular ones.
        /// </summary>
        private void CreateSaleCouponComboFilter(cSaleCouponFilter pFilter)
        {
            if (mSaleCouponComboFilter == null)
                mSaleCouponComboFilter = new EntityList<SaleCouponFilter>();

            SaleCouponFilter tFilter = SaleCouponFilter.CreateCombo(mPersMgr, bHeader.Id, pFilter.FilterDescription, pFilter.FilterField);

            mSaleCouponComboFilter.Add(tFilter);
        }
    }
}
