/*
 * Builds inventory quantity audit reports for a date range chosen in a filter dialog. Each public
 * entry point stores the persistence manager and shows a filter form. Only when that form returns
 * true does it read the start and end dates from company settings, extract audit rows and display
 * them. The first path walks the audit rows attached to supplied store quantity rows and flattens
 * each match into a cInvAudit for a preview report. The other two query cached audit rows, narrow
 * them by department, category or vendor and then by inventory group, and pass the result to a
 * grid form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2
{
public class cInvQtyAuditReport
{
    #region Class level variables -----------------------------------
    /// <summary>
    /// The extract method that runs rebuilds mInvQtyAudit, and the display step that follows reads
    /// it, so extraction must come first.
    /// </summary>
    private PersistenceManager mPersMgr;
    private EntityList<InvQtyAudit> mInvQtyAudit;
    private EntityList<InvStoreQuantity> mInvQty;
    /// <summary>
    /// mInvAudit is created with the instance and is never cleared, so a second
    /// CreateInvQtyAuditReport call on the same object appends its rows after the first run's rows.
    /// </summary>
    private ArrayList mInvAudit = new ArrayList();
    private DateTime mStartDate;
    private DateTime mEndDate;
    /// <summary>
    /// Holds only the most recently filled record; each FillAuditRecords call replaces it with a
    /// new instance.
    /// </summary>
    private cInvAudit aInvAudit;
    #endregion Class Level Variables --------------------------------

    #region Create reports ------------------------------------------
    public void CreateInvQtyAuditReport(PersistenceManager passedin, EntityList<InvStoreQuantity> invqty)
    {
        mPersMgr = passedin;
        mInvQty = invqty;

        // If the form returns false, nothing is extracted and no report opens; the date fields
        // keep their previous values.
        if (xFilterForm3.ShowForm())
        {
            //get from xFilterForm3
            mStartDate = Settings.CompanySettings.Default.mDateFilter1start;
            mEndDate = Settings.CompanySettings.Default.mDateFilter1end;
            this.ExtractAuditRecords();
            this.GenerateReport();
        }
    }

    public void CreateInvQtyAuditReportAlt(PersistenceManager passedin)
    {
        mPersMgr = passedin;

        if(WindowsApplication2.Filter_Forms.xFilterForm10a.ShowForm(mPersMgr, false))
        {
            mStartDate = Settings.CompanySettings.Default.mDateFilter1start;
            mEndDate = Settings.CompanySettings.Default.mDateFilter1end;
            this.ExtractAuditRecordsAlt();
            // The grid receives the group-filtered audit entities together with the same date
            // range used to query them.
            WindowsApplication2.xInvQtyAudit.xInvQtyAuditGrid.ShowForm(mPersMgr, mInvQtyAudit, mStartDate, mEndDate);
        }
    }

    public void CreatePIVarianceReport(PersistenceManager passedin)
    {
        mPersMgr = passedin;

        if(WindowsApplication2.Filter_Forms.xFilterForm10a.ShowForm(mPersMgr, false))
        {
            mStartDate = Settings.CompanySettings.Default.mDateFilter1start;
            mEndDate = Settings.CompanySettings.Default.mDateFilter1end;
            this.ExtractAuditRecordsAlt2();

            WindowsApplication2.xInvQtyAudit.xInvQtyAuditGrid.ShowFormPiVariance(mPersMgr, mInvQtyAudit, mStartDate, mEndDate);
        }
    }
    #endregion Report building methods -------------------------------

    #region  Extract data -------------------------------------------
    private void ExtractAuditRecords()
    {
        // For each supplied store quantity row, copies its audit collection into a temporary list.
        // It keeps entries whose ModifyDate lies between start and end, both ends inclusive. An
        // entry stamped exactly at the end value is kept, and one a second later is not. A null
        // ModifyDate makes both comparisons false, so that entry is skipped.
        this.mInvQtyAudit = new EntityList<InvQtyAudit>();

        for (int i = 0; i < this.mInvQty.Count; ++i)
        {
            EntityList<InvQtyAudit> entList = new EntityList<InvQtyAudit>();
            entList.ReplaceRange(this.mInvQty[i].InvQtyAudits);

            for (int j = 0; j < entList.Count; ++j)
            {
                if (entList[j].ModifyDate >= this.mStartDate && entList[j].ModifyDate <= this.mEndDate)
                {
                    this.mInvQtyAudit.Add(entList[j]);
                    // Each kept entity goes into both lists in the same order, so within one run
                    // mInvQtyAudit and mInvAudit line up index by index.
                    this.mInvAudit.Add(this.FillAuditRecords(entList[j]));
                }
            }
        }
    }

    private void ExtractAuditRecordsAlt()
    {
        EntityList<InvQtyAudit> invList = new EntityList<InvQtyAudit>();
        this.mInvQtyAudit = new EntityList<InvQtyAudit>();

        // Rows must match the current user's company code, have ModifyDate between the two dates
        // and have Reverse not equal to true. The CacheOnly strategy reads from the manager's
        // cache rather than the database.
        RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
        query.AddClause("CompanyCode",EntityQueryOp.EQ,CommonUser.CurrentUser.CompanyCode);
        query.AddClause("ModifyDate", EntityQueryOp.Between,new Object[]{mStartDate,mEndDate});
        query.AddClause("Reverse", EntityQueryOp.NE, true);
        invList.ReplaceRange(this.mPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.CacheOnly));

        // GroupBy picks which selected list narrows the rows, and each list entry appends its
        // matches in turn. A row matching two entries is therefore added twice. Any other GroupBy
        // value leaves mInvQtyAudit empty, and the group pass below then yields nothing.
        if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Department")
        {
            foreach (Departments vDept in WindowsApplication2.Settings.FilterSettings.Default.DepartmentList)
            {
                try
                {
                    List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                    {
                        // A row whose Department is null throws inside Equals, and the catch
                        // treats it as not matching.
                        try { return pInv.Department.Equals(vDept.Description); }
                        catch { return false; }
                    });
                    this.mInvQtyAudit.AddRange(tempList);
                }
                catch
                {
                    // do nothing
                }
            }
        }
        else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category")
        {
            foreach (Categories vCatg in WindowsApplication2.Settings.FilterSettings.Default.CategoryList)
            {
                List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                {
                    try { return pInv.Category.Equals(vCatg.Description); }
                    catch { return false; }
                });
                this.mInvQtyAudit.AddRange(tempList);
            }
        }
        else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Vendor")
        {
            foreach (Vendor vVend in WindowsApplication2.Settings.FilterSettings.Default.VendorList)
            {
                List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                {
                    try { return pInv.Vendor.Equals(vVend.Company); }
                    catch { return false; }
                });
                this.mInvQtyAudit.AddRange(tempList);
            }
        }
        // The second pass keeps only rows whose store quantity belongs to one of the selected
        // inventory groups. Output follows group-list order, not date order, and an empty
        // InvGroupList empties the result.
        EntityList<InvQtyAudit> iList = new EntityList<InvQtyAudit>();
        foreach (InvGroup vGroup in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
        {
            List<InvQtyAudit> tempList = mInvQtyAudit.FindAll(pInv =>
            {
                try { return pInv.InvStoreQuantity.InvGroupId.Equals(vGroup.InvGroupId); }
                catch { return false; }
            });
            iList.AddRange(tempList);
        }
        // Swaps the department, category or vendor matches for the group-filtered subset, so the
        // grid sees only rows that passed both filters.
        this.mInvQtyAudit.ReplaceRange(iList);
    }

    /// <summary>
    /// Same two-stage filtering as ExtractAuditRecordsAlt, but the query is also limited to audit
    /// rows whose Source is one of the three names in filterList.
    /// </summary>
    private void ExtractAuditRecordsAlt2()
    {
        IList filterList = new ArrayList();
        filterList.Add("POS Phys Counts");
        filterList.Add("ImportPI");
		filterList.Add("HO Phys Count");
		
        EntityList<InvQtyAudit> invList = new EntityList<InvQtyAudit>();
        this.mInvQtyAudit = new EntityList<InvQtyAudit>();

        RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
        query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
        query.AddClause("ModifyDate", EntityQueryOp.Between, new Object[] { mStartDate, mEndDate });
        query.AddClause("Reverse", EntityQueryOp.NE, true);
        // The In clause matches Source against every entry of filterList.
        query.AddClause("Source", EntityQueryOp.In, filterList);
        invList.ReplaceRange(this.mPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.CacheOnly));

        if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Department")
        {
            foreach (Departments vDept in WindowsApplication2.Settings.FilterSettings.Default.DepartmentList)
            {
                try
                {
                    List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                    {
                        try { return pInv.Department.Equals(vDept.Description); }
                        catch { return false; }
                    });
                    this.mInvQtyAudit.AddRange(tempList);
                }
                catch
                {
                    // do nothing
                }
            }
        }
        else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Category")
        {
            foreach (Categories vCatg in WindowsApplication2.Settings.FilterSettings.Default.CategoryList)
            {
                List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                {
                    try { return pInv.Category.Equals(vCatg.Description); }
                    catch { return false; }
                });
                this.mInvQtyAudit.AddRange(tempList);
            }
        }
        else if (WindowsApplication2.Settings.FilterSettings.Default.GroupBy == "Vendor")
        {
            foreach (Vendor vVend in WindowsApplication2.Settings.FilterSettings.Default.VendorList)
            {
                List<InvQtyAudit> tempList = invList.FindAll(pInv =>
                {
                    try { return pInv.Vendor.Equals(vVend.Company); }
                    catch { return false; }
                });
                this.mInvQtyAudit.AddRange(tempList);
            }
        }

        EntityList<InvQtyAudit> iList = new EntityList<InvQtyAudit>();

        foreach (InvGroup vGroup in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
        {
            List<InvQtyAudit> tempList = mInvQtyAudit.FindAll(pInv =>
            {
                try { return pInv.InvStoreQuantity.InvGroupId.Equals(vGroup.InvGroupId); }
                catch { return false; }
            });
            iList.AddRange(tempList);
        }
        this.mInvQtyAudit.ReplaceRange(iList);
    }

    /// <summary>
    /// Flattens one audit entity for the preview report. Each nullable value is read with .Value,
    /// so a null QtyOld, QtyDelta, ModifiedBy or ModifyDate throws here. The navigation chain also
    /// needs a store quantity with inventory and location, and an Employee.
    /// </summary>
    private cInvAudit FillAuditRecords(InvQtyAudit aAudit)
    {
        this.aInvAudit = new cInvAudit();
        this.aInvAudit.ItemNum = aAudit.InvStoreQuantity.Inventory.ItemNum;
        this.aInvAudit.Sku = aAudit.InvStoreQuantity.Inventory.Sku;
        this.aInvAudit.Description = aAudit.InvStoreQuantity.Inventory.Description;
        this.aInvAudit.StoreNum = aAudit.InvStoreQuantity.CompanyLocation.StoreNum;
        this.aInvAudit.QtyOld = aAudit.QtyOld.Value;
        this.aInvAudit.QtyDelta = aAudit.QtyDelta.Value;
        this.aInvAudit.ModifiedBy = aAudit.ModifiedBy.Value;
        this.aInvAudit.ModifyDate = aAudit.ModifyDate.Value;
        // Date and time text come from the same ModifyDate, formatted with the current culture's
        // short date and long time patterns.
        this.aInvAudit.DateStamp = aAudit.ModifyDate.Value.ToShortDateString();
        this.aInvAudit.TimeStamp = aAudit.ModifyDate.Value.ToLongTimeString();
        this.aInvAudit.UserName = aAudit.Employee.UserName;
        this.aInvAudit.Source = aAudit.Source;

        return this.aInvAudit;
    }
    #endregion Extract Data -----------------------------------------
    #region  Common ReportDesigner methods --------------------------

    private void GenerateReport()
    {
        XtraInvQtyAudit rpt = new XtraInvQtyAudit();

        // The preview opens whenever any store quantity rows were supplied, whatever the number of
        // audit rows extracted into mInvAudit.
        if (this.mInvQty.Count > 0)
        {
            // This sorts mInvQty, while the report is bound to mInvAudit, whose order comes from
            // the extraction loop.
            mInvQty.ApplySort("ModifyDate", System.ComponentModel.ListSortDirection.Ascending, false);
            rpt.ConfigureDataBindings(this.mInvAudit, this.mStartDate, this.mEndDate);
            rpt.ShowPreviewDialog();
        }
        else
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
        }

    }

    /// <summary>
    /// Sorts the extracted audit entities by ModifyDate ascending before binding, so the preview
    /// lists changes in time order; an empty list shows the message instead.
    /// </summary>
    private void GenerateReportAlt()
    {
        WindowsApplication2.Reports.xrInvQtyAudit2 rpt = new Reports.xrInvQtyAudit2();

        if (this.mInvQtyAudit.Count > 0)
        {
            mInvQtyAudit.ApplySort("ModifyDate", System.ComponentModel.ListSortDirection.Ascending, false);
            rpt.ConfigureDataBindings(mInvQtyAudit, mStartDate, mEndDate);
            rpt.ShowPreviewDialog();
        }
        else
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
        }
    }
    #endregion Common ReportDesigner methods -------------------------
}
}
