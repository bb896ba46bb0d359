/*
 * Shows the current company's RMA headers in a grid and lets the user create, edit and group them
 * by vendor. ShowForm opens the form modally. On load, the grid's binding source is pointed at an
 * entity list, which is then filled by a company-filtered query using the CacheOnly strategy. Each
 * create or edit dialog is followed by LoadData, so the grid picks up any changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
  public partial class xRMAList : DevExpress.XtraEditors.XtraForm
  {
    private PersistenceManager mPersMgr;
    private EntityList<RMAHeader> mRMAHeader;

    public xRMAList(PersistenceManager pPersMgr)
    {
      InitializeComponent();
      this.Text = CompanySettings.Default.ProgramName;
      mPersMgr = pPersMgr;
    }

    public static void ShowForm(PersistenceManager pPersMgr)
    {
      xRMAList vRMAList = new xRMAList(pPersMgr);
      vRMAList.ShowDialog();
      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      vRMAList.Dispose();
    }

    private void xRMAList_Load(object sender, EventArgs e)
    {
      ConfigureBindingSources();
      LoadData();
    }

    private void ConfigureBindingSources()
    {
      mRMAHeader = new EntityList<RMAHeader>();
      // Replaces the design-time type source, so the grid binds to the live list that LoadData
      // refills in place.
      mRMAHeaderBS.DataSource = mRMAHeader;
    }

    private void LoadData()
    {
      RdbQuery vQuery = new RdbQuery(typeof(RMAHeader));
      vQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
      mRMAHeader.ReplaceRange(mPersMgr.GetEntities<RMAHeader>(vQuery, QueryStrategy.CacheOnly));
    }

    private void mNewButton_Click(object sender, EventArgs e)
    {
      CompanySettings.Default.autoLogoffOtherFormReset = true;

      List<cTransDefectItem> vItems = xInvListDefect.ShowForm(mPersMgr);
      if (vItems.Count > 0)
      {
        EntityList<Vendor> vVendors = cPersistenceHelper.GetVendor_All(mPersMgr);
        if (vVendors.Count > 0)
        {
          foreach (Vendor vVendor in vVendors)
          {
            // Selects the picked items whose inventory row has this vendor's code. An item whose
            // vendor code matches no listed vendor gets no create dialog.
            List<cTransDefectItem> vVendorItem = vItems.FindAll(pItem => ((InventoryDataRow)((InvStoreQuantityDataRow)pItem.InvQty).Inventory).VendorCode == vVendor.VendorCode);
            if (vVendorItem.Count > 0)
            {
              // Opens one create dialog per vendor that has items, in the order the vendor list is
              // returned.
              xRMACreate.ShowForm(mPersMgr, vVendorItem);
            }
          }
        }
        LoadData();
      }
    }

    private void mEditButton_Click(object sender, EventArgs e)
    {
      CompanySettings.Default.autoLogoffOtherFormReset = true;

      if (mRMAHeader.Count > 0)
      {
        // Maps the focused grid row, which may be sorted or grouped, back to its index in the
        // bound list. Any index outside the list skips the edit.
        int vRowIndex = mRMAHeaderGV.GetDataSourceRowIndex(mRMAHeaderGV.FocusedRowHandle);
        if (vRowIndex >= 0 && vRowIndex < mRMAHeader.Count)
        {
          RMAHeader vRMAHeader = mRMAHeader[vRowIndex];
          xRMACreate.ShowForm(mPersMgr, vRMAHeader);
          LoadData();
        }
      }
    }

    private void mCloseButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void GroupClear()
    {
      foreach (GridColumn vCol in mRMAHeaderGV.Columns)
      {
        // A GroupIndex of -1 removes the column from grouping.
        vCol.GroupIndex = -1;
      }
    }

    private void buttonGroupVendor_Click(object sender, EventArgs e)
    {
      GroupClear();
      // Clearing first makes vendor name the only grouping level.
      colVendorName.GroupIndex = 0;
    }

    private void buttonGroupClear_Click(object sender, EventArgs e)
    {
      GroupClear();
    }

  }
}
