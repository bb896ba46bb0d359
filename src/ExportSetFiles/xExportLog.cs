/*
 * Shows the export log rows of one ExportSet in a modal grid and lets the user switch between
 * events, errors or both. ShowForm builds the form, shows it modally and disposes it. On Load, the
 * binding list is created, filled by a query on the set's Id, and an event-only filter is applied.
 * Each radio check edit's handler replaces the filter on the grid's first column or clears it.
 */
using System;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.ExportSetFiles {
  public partial class xExportLog : DevExpress.XtraEditors.XtraForm {
    #region private vars and load
    private PersistenceManager mPersMgr;
    private ExportSet mExportSet;
    //
    private EntityList<ExportLog> mExportLog;
    #endregion
    //
    public xExportLog(PersistenceManager pPersMgr, ExportSet pExportSet) {
      InitializeComponent();
      // Replaces the designer's caption with the configured program name plus a suffix.
      Text = CompanySettings.Default.ProgramName;
      Text += " - Export Log";
      //
      mPersMgr = pPersMgr;
      mExportSet = pExportSet;
    }
    //
    public static bool ShowForm(PersistenceManager pPersMgr, ExportSet pExportSet) {
      // The form is disposed once ShowDialog returns, and true is returned whatever the dialog
      // result.
      xExportLog f = new xExportLog(pPersMgr, pExportSet);
      DialogResult dr = f.ShowDialog();
      f.Dispose();
      //
      return true;
    }
    //
    private void xExportLog_Load(object sender, EventArgs e) {
      // ConfigureBindingSources must run first, because it creates mExportLog, which LoadData
      // fills.
      ConfigureBindingSources();
      LoadData();
      //

      // events only are shown by default
      mShowEventCE.Checked = true;

      // isError is column index 0
      gridView1.Columns[0].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[IsError] == " + false.ToString(), "Show Events");

    }
    #region private methods
    /// <summary>
    /// The binding source is pointed at this list once, so later ReplaceRange calls show up in the
    /// grid without rebinding.
    /// </summary>
    private void ConfigureBindingSources() {
      mExportLog = new EntityList<ExportLog>();
      mExportLogBS.DataSource = mExportLog;
    }
    //
    private void LoadData() {
      // Normal reads the ExportLog rows from the database and merges them with the
      // persistence manager's cache.
      RdbQuery q = new RdbQuery(typeof(ExportLog));
      // Restricts the query to log rows whose ExportSetId equals the current set's Id.
      q.AddClause("ExportSetId", EntityQueryOp.EQ, mExportSet.Id);
      //
      mExportLog.ReplaceRange(mPersMgr.GetEntities<ExportLog>(q, QueryStrategy.Normal));
    }
    #endregion

    private void mCloseButton_Click(object sender, EventArgs e) {
      Close();
    }

    private void mShowEventCE_CheckedChanged(object sender, EventArgs e) {
      // events are shown when IsError == false
      // isError is column index 0
      gridView1.Columns[0].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[IsError] == " + false.ToString(), "Show Events");
    }

    /// <summary>
    /// With true.ToString() the criteria reads "[IsError] == True", so only error rows remain.
    /// </summary>
    private void mShowErrorCE_CheckedChanged(object sender, EventArgs e) {
      // errors are shown when IsError == true
      // isError is column index 0
      gridView1.Columns[0].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[IsError] == " + true.ToString(), "Show Errors");
    }

    /// <summary>
    /// Removing the column filter shows events and errors together.
    /// </summary>
    private void mShowBothCE_CheckedChanged(object sender, EventArgs e) {
      // isError is column index 0
      gridView1.Columns[0].ClearFilter();
    }



  }
}
