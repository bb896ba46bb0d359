/*
 * Shows inventory change history records in a modal grid and exports them to an Excel file.
 * ShowForm builds the form with a persistence manager and a switch value, shows it as a dialog and
 * disposes it. On load, ConfigureBindingSources creates the entity lists and binds the history
 * list to the grid's binding source, and then LoadPriceChanges fills that list. Records are
 * fetched by company and date range, narrowed to price and cost fields when the switch is 1, and
 * then filtered by the department, category or vendor names chosen in FilterSettings. LoadData and
 * the per-item LoadPriceChanges overload instead gather history item by item for the active
 * inventory, appending to the same list.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraReports.UI;

using DevExpress.XtraPrinting;

#endregion

namespace WindowsApplication2
{
    public partial class xInvChangeHistoryMulti : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and used for every query; the form never creates its own.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Bound to the grid through mInvChangeHistoryBS once ConfigureBindingSources runs; the
        /// loaders replace or append to it, so it must exist before either loader is called.
        /// </summary>
        private EntityList<InvChangeHistory> mInvChangeHistory;
        /// <summary>
        /// Holds the active inventory left after LoadData's group filter; each item in it drives
        /// one per-item history query.
        /// </summary>
        private EntityList<Inventory> mInventory;

        /// <summary>
        /// Selects the query mode: 1 limits history to price and cost fields and names the export;
        /// any other value leaves FieldName unrestricted in the main query.
        /// </summary>
        private Int32 mSwitch;

        /// <summary>
        /// Title passed to the export header/footer; it is only assigned when mSwitch is 1, so
        /// otherwise it stays null.
        /// </summary>
        private String exportName;

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the title is
        /// overwritten; no data is loaded here, that waits for the Load event.
        /// </summary>
        public xInvChangeHistoryMulti(PersistenceManager pPersMgr,
                                      Int32      pSwitch)
        {
            InitializeComponent();

            base.Text = CompanySettings.Default.ProgramName;
            
            mPersMgr        = pPersMgr;
            mSwitch         = pSwitch;
        }

        /// <summary>
        /// Opens the form modally and disposes it after the dialog closes, so callers need not
        /// manage the form's lifetime.
        /// </summary>
        public static void ShowForm ( PersistenceManager pPersMgr,
                                      Int32              pSwitch)
        {
            xInvChangeHistoryMulti lCom = new xInvChangeHistoryMulti( pPersMgr, pSwitch);
            lCom.ShowDialog();
            
            lCom.Dispose();
        }

        /// <summary>
        /// Order matters: the lists must be created and bound before LoadPriceChanges calls
        /// ReplaceRange on mInvChangeHistory, which would otherwise still be null.
        /// </summary>
        private void xInvChangeHistoryMulti_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();  
            this.LoadPriceChanges();
					
        }

        /// <summary>
        /// Each call creates fresh lists, so any rows loaded earlier are dropped and the grid
        /// rebinds to the new empty history list.
        /// </summary>
        void ConfigureBindingSources()
        {
            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeHistoryBS.DataSource = mInvChangeHistory;

            mInventory = new EntityList<Inventory>();            
        }

        /// <summary>
        /// Keeps the active inventory that matches the chosen group, then queries each item's
        /// history without a date range and appends it. If no item matches the filter, mInventory
        /// keeps whatever it held before, which on first load is empty.
        /// </summary>
        private void LoadData()
        {
            EntityList<Inventory> lList = new EntityList<Inventory>();
            
            lList.ReplaceRange(cPersistenceHelper.GetInventory_Active(mPersMgr));
            
            if (lList.Count > 0)
            {
                // GroupBy picks which settings list supplies the allowed names; any other value
                // keeps every active item.
                String lFilterBy = FilterSettings.Default.GroupBy;
                if (lFilterBy == "Department")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<Inventory>                           lPredicate;
                    List<Inventory>                                lNewList;

                    lFilterList = FilterSettings.Default.DepartmentList;
                    lDeptNames = new ArrayList();

                    foreach (Departments lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Description);
                    }

                    // An item whose name lookup throws is treated as not matching rather than
                    // stopping the filter.
                    lPredicate = delegate(Inventory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.DeptName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    // An empty match leaves mInventory unchanged instead of clearing it.
                    if (lNewList.Count > 0) mInventory.ReplaceRange(lNewList);
                }
                else if (lFilterBy == "Category")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<Inventory>                           lPredicate;
                    List<Inventory>                                lNewList;

                    lFilterList = FilterSettings.Default.CategoryList;
                    lDeptNames = new ArrayList();

                    foreach (Categories lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Description);
                    }

                    lPredicate = delegate(Inventory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.CategoryName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    if (lNewList.Count > 0) mInventory.ReplaceRange(lNewList);
                }
                else if (lFilterBy == "Vendor")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<Inventory>                           lPredicate;
                    List<Inventory>                                lNewList;

                    lFilterList = FilterSettings.Default.VendorList;
                    lDeptNames = new ArrayList();

                    // Vendors are matched by their Company value, whereas departments and
                    // categories are matched by Description.
                    foreach (Vendor lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Company);
                    }

                    lPredicate = delegate(Inventory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.Inventory.VendorName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    if (lNewList.Count > 0) mInventory.ReplaceRange(lNewList);
                }
                else
                {
                    mInventory.ReplaceRange(lList);
                }

                // Guards the appends below, since LoadPriceChanges(Inventory) calls AddRange on
                // this list.
                if (mInvChangeHistory == null) mInvChangeHistory = new EntityList<InvChangeHistory>();
                foreach (Inventory lInventory in mInventory)
                {
                    LoadPriceChanges(lInventory);
                }
            }
        }
        
        /// <summary>
        /// Builds two queries over the date window in CompanySettings and merges their results
        /// before filtering. For example, with mSwitch 1 and an employee who cannot see cost, the
        /// first query returns only Price, Price Level 1 to 5 and MSRP changes, and the second adds
        /// every field starting with "Store Price: " in the same window.
        /// </summary>
        private void LoadPriceChanges()
        {
            EntityList<InvChangeHistory> lList = new EntityList<InvChangeHistory>();
            RdbQuery                     lQuery = new RdbQuery(typeof(InvChangeHistory));
            
            lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            lQuery.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            if (mSwitch == 1)
            {
                ArrayList lList1;

                lList1 = new ArrayList();
                // Cost changes are included only for employees allowed to see item cost.
                if (cEmployee.SeeItemCost) lList1.Add("Cost");
                lList1.Add("Price");
                lList1.Add("Price Level 1");
                lList1.Add("Price Level 2");
                lList1.Add("Price Level 3");
                lList1.Add("Price Level 4");
                lList1.Add("Price Level 5");
                lList1.Add("MSRP");

                lQuery.AddClause("FieldName", EntityQueryOp.In, lList1);

                exportName = "Price/Cost Change History";
            }
            

            lList.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(lQuery, QueryStrategy.Normal));

            // This second query ignores mSwitch, so store price changes are included whatever mode
            // the form was opened in.
            RdbQuery lQuery1 = new RdbQuery(typeof(InvChangeHistory));
            
            lQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
            lQuery1.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            lQuery1.AddClause("FieldName", EntityQueryOp.StartsWith, "Store Price: ");
            lList.AddRange(mPersMgr.GetEntities<InvChangeHistory>(lQuery1, QueryStrategy.Normal));

            // With no results the bound list keeps its current contents; on first load that is the
            // empty list from ConfigureBindingSources.
            if (lList.Count > 0)
            {
                String lFilterBy = FilterSettings.Default.GroupBy;
                if (lFilterBy == "Department")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<InvChangeHistory>                    lPredicate;
                    List<InvChangeHistory>                         lNewList;

                    lFilterList = FilterSettings.Default.DepartmentList;
                    lDeptNames = new ArrayList();

                    foreach (Departments lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Description);
                    }

                    // Each record is judged by its related inventory item's department; a record
                    // whose lookup throws is excluded rather than stopping the filter.
                    lPredicate = delegate(InvChangeHistory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.Inventory.DeptName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    // If no record matches, the bound list is not cleared and the grid keeps its
                    // earlier rows.
                    if (lNewList.Count > 0) mInvChangeHistory.ReplaceRange(lNewList);
                }
                else if (lFilterBy == "Category")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<InvChangeHistory>                    lPredicate;
                    List<InvChangeHistory>                         lNewList;

                    lFilterList = FilterSettings.Default.CategoryList;
                    lDeptNames = new ArrayList();

                    foreach (Categories lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Description);
                    }

                    lPredicate = delegate(InvChangeHistory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.Inventory.CategoryName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    if (lNewList.Count > 0) mInvChangeHistory.ReplaceRange(lNewList);
                }
                else if (lFilterBy == "Vendor")
                {
                    ArrayList                                      lFilterList;
                    ArrayList                                      lDeptNames;
                    Predicate<InvChangeHistory>                    lPredicate;
                    List<InvChangeHistory>                         lNewList;

                    lFilterList = FilterSettings.Default.VendorList;
                    lDeptNames = new ArrayList();

                    foreach (Vendor lRow in lFilterList)
                    {
                        lDeptNames.Add(lRow.Company);
                    }

                    lPredicate = delegate(InvChangeHistory pDetail)
                    {
                        try
                        {
                            return lDeptNames.Contains(pDetail.Inventory.VendorName);
                        }
                        catch
                        {
                            return false;
                        }

                    };

                    lNewList = lList.FindAll(lPredicate);

                    if (lNewList.Count > 0) mInvChangeHistory.ReplaceRange(lNewList);
                }
                else
                {
                    // No recognised grouping, so every fetched record is shown.
                    mInvChangeHistory.ReplaceRange(lList);
                }
            }
        }

        /// <summary>
        /// Appends rather than replaces, so calling it for several items accumulates their rows;
        /// there is no date clause, so all of an item's history that meets the field restriction is
        /// fetched.
        /// </summary>
        void LoadPriceChanges(Inventory pItem)
        {
            RdbQuery                     lQuery = new RdbQuery(typeof(InvChangeHistory));

            lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            lQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItem.ItemNum);
            if (mSwitch == 1)
            {
                ArrayList lList = new ArrayList();
                if (cEmployee.SeeItemCost) lList.Add("Cost");
                lList.Add("Price");
                lList.Add("Price Level 1");
                lList.Add("Price Level 2");
                lList.Add("Price Level 3");
                lList.Add("Price Level 4");
                lList.Add("Price Level 5");
                lList.Add("MSRP");

                lQuery.AddClause("FieldName", EntityQueryOp.In, lList);

                exportName = "Price/Cost Change History";
            }
            
            mInvChangeHistory.AddRange(mPersMgr.GetEntities<InvChangeHistory>(lQuery, QueryStrategy.Normal));

        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mExportExcelButton_Click(object sender, EventArgs e)
        {
            ExportExcel();
        }

        /// <summary>
        /// Shows a save dialog limited to .xls; on OK it rebuilds the header/footer with
        /// exportName, regenerates the printable document from the grid, then writes the file. Any
        /// exception along the way, including from the dialog, ends in the single "Unable to save."
        /// message.
        /// </summary>
        private void ExportExcel()
        {
            try
            {
                ExportOptions exportOptions = printableComponentLink1.PrintingSystem.ExportOptions;

                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult dr = exportDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    String filename = exportDialog.FileName;
                    printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, exportName);
                    // CreateDocument must run before the export so the file reflects the grid's
                    // current rows and the new header.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(filename);
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save.");
            }
        }

    }
}
