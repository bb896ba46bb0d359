/*
 * Loads company settings and label options into the setup form's controls and writes edited values
 * back, using the first element of mCompanyInfo as the single company record for both directions.
 * PopulateFields copies record fields into editors, CheckEnterpriseEnabled calls it and drops the
 * estimate tab when estimates are off, and CheckEnterpriseSaveFields copies editor text back onto
 * the same record. Label setup fills the size and printer combo boxes from LabelSettings,
 * installed printers and layout files in a per-company folder, and SaveLabelSizeLayout stores the
 * chosen pair in CompanySettings. Two handlers write an XSD of all entity tables and show counts
 * of cached entities by row state.
 */
namespace WindowsApplication2 {
  using Model;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Dynamic;
  using System.Windows.Forms;
  using System.Linq;
  using System.Xml.Linq;
  using IdeaBlade.Persistence;
  using IdeaBlade.Util;
  using DevExpress.XtraEditors;
  using System.IO;
  using System.Reflection;
  using System.Collections.Generic;
  using DevExpress.XtraTab;
  using DevExpress.XtraGrid.Columns;
  using System.Drawing.Printing;
  using WindowsApplication2.Settings;
  public partial class xCompanySetup : XtraForm {
    /******************************************
     * Private/Protected Methods
     * ***************************************/

    #region Common Methods
    /// <summary>
    /// Check if Enterprise is enabled, disable the Enterprise Settings tab if not
    /// </summary>
    private void CheckEnterpriseEnabled() {
      // Each of the three record methods sets this same settings flag first; mCompanyInfo must
      // hold at least one element, or the index below throws.
      CompanySettings.Default.autoLogoffOtherFormReset = true;
      if (mCompanyInfo[0].EnableEstimates == true) {
        PopulateFields();
      }
      else {
        // When estimates are disabled, the fields are still populated, the estimate tab is
        // removed, and a failed tab removal is ignored.
        PopulateFields();
        // The domain key is written again here even though PopulateFields just set it; any
        // exception from this block, including from the removal, is discarded.
        try {
          mDomainKey_TE.Text = mCompanyInfo[0].DomainKey;
          xtraTabControl1.TabPages.Remove(tabEstimate);
        }
        catch {}
      }
    }
    /// <summary>
    /// Saves the fields to the Database
    /// </summary>
    private void CheckEnterpriseSaveFields() {
      CompanySettings.Default.autoLogoffOtherFormReset = true;
      // Estimate and service-object fields are written back only when estimates are enabled, so
      // their stored values stay as they were when the estimate tab has been removed.
      if (mCompanyInfo[0].EnableEstimates == true) {
        mCompanyInfo[0].EstimateDisclaimer = mEstimateDisclaimer_ME.Text;
        mCompanyInfo[0].ServiceDisclaimer = mServiceDisclaimer_ME.Text;
        mCompanyInfo[0].ServiceObjectLabel1 = mItemDescriptor1_TE.Text;
        mCompanyInfo[0].ServiceObjectLabel2 = mItemDescriptor2_TE.Text;
        mCompanyInfo[0].ServiceObjectLabel3 = mItemDescriptor3_TE.Text;
        mCompanyInfo[0].ServiceObjectLabel4 = mItemDescriptor4_TE.Text;
        // Label 5 is always stored as this fixed text, not from mItemDescriptor5_TE, so edits made
        // in that box are never saved.
        mCompanyInfo[0].ServiceObjectLabel5 = "Serial Number";
      }
      // Receipt labels, print options and the custom field labels below are written whether or not
      // estimates are enabled; values go onto the in-memory record only.
      mCompanyInfo[0].ReceiptNotes1Label = mRecNotes1Label_TE.Text;
      mCompanyInfo[0].ReceiptNotes2Label = mRecNotes2Label_TE.Text;
      mCompanyInfo[0].ReceitpNotes3Label = mRecNotes3Label_TE.Text;
      mCompanyInfo[0].ReceiptNotes4Label = mRecNotes4Label_TE.Text;
      mCompanyInfo[0].ReceiptNotesLongLabel = mRecNotesLongLabel_TE.Text;
      mCompanyInfo[0].PrintBarcodeOnReceipt = checkBarcodeOnReceipt.Checked;
      mCompanyInfo[0].PrintCompanyNameOnReceipt = checkCompanyOnReceipt.Checked;

      // Save the Field Labels
      mCompanyInfo[0].CustTrackDate1Label = textCustTrackDate1.Text;
      mCompanyInfo[0].CustTrackDate2Label = textCustTrackDate2.Text;
      mCompanyInfo[0].CustTrackDate3Label = textCustTrackDate3.Text;
      mCompanyInfo[0].CustTrackDate4Label = textCustTrackDate4.Text;
      mCompanyInfo[0].CustTrackDate5Label = textCustTrackDate5.Text;
      mCompanyInfo[0].CustUDF1Label = textCustUdf1.Text;
      mCompanyInfo[0].CustUDF2Label = textCustUdf2.Text;
      mCompanyInfo[0].CustUDF3Label = textCustUdf3.Text;
    }
    /// <summary>
    /// Populates all the Enterprise and Custom fields
    /// </summary>
    private void PopulateFields() {
      CompanySettings.Default.autoLogoffOtherFormReset = true;
      // Every editor is filled regardless of EnableEstimates, so the estimate controls hold data
      // even when their tab is later removed.
      mEstimateDisclaimer_ME.Text = mCompanyInfo[0].EstimateDisclaimer;
      mServiceDisclaimer_ME.Text = mCompanyInfo[0].ServiceDisclaimer;
      mItemDescriptor1_TE.Text = mCompanyInfo[0].ServiceObjectLabel1;
      mItemDescriptor2_TE.Text = mCompanyInfo[0].ServiceObjectLabel2;
      mItemDescriptor3_TE.Text = mCompanyInfo[0].ServiceObjectLabel3;
      mItemDescriptor4_TE.Text = mCompanyInfo[0].ServiceObjectLabel4;
      mItemDescriptor5_TE.Text = mCompanyInfo[0].ServiceObjectLabel5;
      mRecNotes1Label_TE.Text = mCompanyInfo[0].ReceiptNotes1Label;
      mRecNotes2Label_TE.Text = mCompanyInfo[0].ReceiptNotes2Label;
      mRecNotes3Label_TE.Text = mCompanyInfo[0].ReceitpNotes3Label;
      mRecNotes4Label_TE.Text = mCompanyInfo[0].ReceiptNotes4Label;
      mRecNotesLongLabel_TE.Text = mCompanyInfo[0].ReceiptNotesLongLabel;
      checkBarcodeOnReceipt.Checked = mCompanyInfo[0].PrintBarcodeOnReceipt;
      checkCompanyOnReceipt.Checked = mCompanyInfo[0].PrintCompanyNameOnReceipt;

      textCustTrackDate1.Text = mCompanyInfo[0].CustTrackDate1Label;
      textCustTrackDate2.Text = mCompanyInfo[0].CustTrackDate2Label;
      textCustTrackDate3.Text = mCompanyInfo[0].CustTrackDate3Label;
      textCustTrackDate4.Text = mCompanyInfo[0].CustTrackDate4Label;
      textCustTrackDate5.Text = mCompanyInfo[0].CustTrackDate5Label;
      textCustUdf1.Text = mCompanyInfo[0].CustUDF1Label;
      textCustUdf2.Text = mCompanyInfo[0].CustUDF2Label;
      textCustUdf3.Text = mCompanyInfo[0].CustUDF3Label;
      mDomainKey_TE.Text = mCompanyInfo[0].DomainKey;
    }
    #endregion

    #region Test for small db
    private void mTestButton_Click(object sender, EventArgs e) {
      TestMethod();
    }

    private void TestMethod() {
      SaveFileDialog sfdNewFile = new SaveFileDialog();

      Assembly assembly = Assembly.GetAssembly(typeof(CompanyInfo));
      // A separate PersistenceManager, apart from mPersMgr, is used so the schema reflects only
      // what the loop below adds to its DataSet.
      PersistenceManager MysPersMgr = new PersistenceManager(false, "", PersistenceServiceOption.None);
      Type[] types = assembly.GetTypes();
      Type t = typeof(Entity);
      foreach (Type type in types) {
        // Types whose name contains "DataRow" are skipped; every other Entity-derived type in the
        // CompanyInfo assembly is requested once.
        if (t.IsAssignableFrom(type) && (type.Name.IndexOf("DataRow") == -1)) {
          try {
            MysPersMgr.GetNullEntity(type);
          }
          catch (Exception ex) {
            // A type that fails is traced and skipped, so the schema is written from whichever
            // types succeeded.
            TraceFns.WriteLine(ex);
          }
        }
      }
      DataSet ds = MysPersMgr.DataSet;

      try {
        sfdNewFile.Filter = "Xsd files (*.xsd) | *.xsd";
        sfdNewFile.FilterIndex = 1;
        sfdNewFile.DefaultExt = "xsd";
        // The dialog result is not checked; a cancelled dialog leaves FileName empty, which the
        // test below reports as an error.
        sfdNewFile.ShowDialog();
      }
      catch (Exception exc) {
        MessageBox.Show(exc.ToString(), "Save File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      // Save File
      if (sfdNewFile.FileName != "") {
        ds.WriteXmlSchema(sfdNewFile.FileName);
      }
      else {
        MessageBox.Show("Please specify a valid path and click Generate again.", "File Name Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      MessageBox.Show("The schema file was successfully generated", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

    }

    private void simpleButton1_Click(object sender, EventArgs e) {
      try {
        EntityList<IdeaBlade.Persistence.Entity> c = new EntityList<IdeaBlade.Persistence.Entity>();
        // ReplaceRange swaps the list contents, so each count below covers one row state alone;
        // for example 5 unchanged, 2 modified and 1 added give a total of 8.
        c.ReplaceRange(mPersMgr.GetEntities(DataRowState.Unchanged));
        int dcount = c.Count;
        c.ReplaceRange(mPersMgr.GetEntities(DataRowState.Modified));
        int mcount = c.Count;
        c.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
        int acount = c.Count;
        int Counts = dcount + mcount + acount;
        string str = "Unchanged: " + dcount.ToString();
        str = str + Environment.NewLine + "Modified: " + mcount.ToString();
        str = str + Environment.NewLine + "Added: " + acount.ToString();
        str = str + Environment.NewLine + "Total: " + Counts.ToString();

        // Any exception in this handler is swallowed and no message is shown.
        XtraMessageBox.Show(str);
      }
      catch {
      }
    }
    #endregion

    private void CheckCompanyLogoFile() {
      // The logo checkbox is enabled only when a logo path is set and that file exists; an empty
      // path or missing file disables it.
      if (CompanySettings.Default.CompanyLogoFile != "") {
        if (File.Exists(CompanySettings.Default.CompanyLogoFile)) {
          checkCompanyLogoUse.Enabled = true;
          return;
        }
      }
      checkCompanyLogoUse.Enabled = false;
    }

    #region LABELS
    private void LoadLabelSize() {
      // Two sizes are literal strings and five come from LabelSettings; the selection chain below
      // also matches values not added here.
      LabelSizeCBE.Properties.Items.Add("1.25W x 1.00L");
      LabelSizeCBE.Properties.Items.Add("1.2W x 0.85L");
      LabelSizeCBE.Properties.Items.Add(LabelSettings.Default.Size2_25x1_25);
      LabelSizeCBE.Properties.Items.Add(LabelSettings.Default.Size2_25x1_37);
      LabelSizeCBE.Properties.Items.Add(LabelSettings.Default.Size2_20x0_50);
      LabelSizeCBE.Properties.Items.Add(LabelSettings.Default.Size2_20x0_50noBarcode);
      LabelSizeCBE.Properties.Items.Add(LabelSettings.Default.Size2_20x0_50LargeFont);

      // A stored value of "Square" is rewritten to the 1.25 x 1.00 size in the settings object
      // before matching, so it then selects that entry.
      if (LabelSettings.Default.LabelSize == "Square")
        LabelSettings.Default.LabelSize = "1.25W x 1.00L";

      if (LabelSettings.Default.LabelSize == "1.25W x 1.00L") {
        LabelSizeCBE.EditValue = "1.25W x 1.00L";
      } else if (LabelSettings.Default.LabelSize == "1.2W x 0.85L") {
        LabelSizeCBE.EditValue = "1.2W x 0.85L";
      } else if (LabelSettings.Default.LabelSize == "2-1/2W x 1-1/4L") {
        LabelSizeCBE.EditValue = "2-1/2W x 1-1/4L";
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size1_19x1_00_2Across) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size1_19x1_00_2Across;
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size2_25x1_25) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size2_25x1_25;
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size2_25x1_37) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size2_25x1_37;
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size2_20x0_50) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size2_20x0_50;
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size2_20x0_50noBarcode) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size2_20x0_50noBarcode;
      } else if (LabelSettings.Default.LabelSize == LabelSettings.Default.Size2_20x0_50LargeFont) {
        LabelSizeCBE.EditValue = LabelSettings.Default.Size2_20x0_50LargeFont;
        
      }
      //Add any other saved layouts here
      string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      // Layouts live under the common application data folder in CompanyName\Reports\Label, so
      // each company name gets its own folder.
      path = path + "\\" + CompanySettings.Default.CompanyName + "\\Reports\\Label";

      // folderPath keeps the path without the trailing backslash, while path gains one so it can
      // be stripped from full file names below.
      folderPath = path;
      path = path + "\\";

      if (!Directory.Exists(folderPath)) {
        // A newly created folder has no layouts, so nothing is listed on that run.
        Directory.CreateDirectory(folderPath);
      }

      else
      {
        string[] files = Directory.GetFiles(folderPath, "*.repx");


        foreach (string fileName in files)
        {
            // Removing the folder prefix leaves the bare file name with its extension, for example
            // "...\Label\Shelf.repx" becomes "Shelf.repx", which is what the list shows.
            string CBEname = fileName.Replace(path, "");

            LabelSizeCBE.Properties.Items.Add(CBEname);
        }
      }   

      // The saved default layout is applied only if the chain above chose nothing and that layout
      // is among the listed items.
      if (LabelSizeCBE.Text == "") {
        if (LabelSizeCBE.Properties.Items.Contains(CompanySettings.Default.Label_DefaultLayout)) {
          LabelSizeCBE.Text = CompanySettings.Default.Label_DefaultLayout;
        }
      }
    }

    private void LoadLabelPrinter() {
      // Printers are listed in the order reported by the system and kept in mPrinterNames.
      mPrinterNames = PrinterSettings.InstalledPrinters;

      for (int i = 0; i < mPrinterNames.Count; i++) {
        LabelPrinterCBE.Properties.Items.Add(mPrinterNames[i].ToString());
      }
      int Index;
      Index = LabelPrinterCBE.Properties.Items.IndexOf(CompanySettings.Default.Label_DefaultPrinter);
      // IndexOf returns -1 when the saved default printer is not installed, which leaves the
      // printer box without a selection.
      if (!(Index < 0)) {
        LabelPrinterCBE.SelectedIndex = Index;
      }
    }

    private void SaveLabelSizeLayout() {
      // Whatever text the boxes hold, including an empty string, replaces the stored defaults;
      // only the settings object is changed here.
      if (LabelSizeCBE.Text != null) {
        CompanySettings.Default.Label_DefaultLayout = LabelSizeCBE.Text;
      }
      if (LabelPrinterCBE.Text != null) {
        CompanySettings.Default.Label_DefaultPrinter = LabelPrinterCBE.Text;
      }
    }
    #endregion

    #region Misc Form methods
    private void buttonLayoutFolder_Click(object sender, EventArgs e) {
      FolderBrowserDialog myFolderDialog = new FolderBrowserDialog();

      DialogResult result = myFolderDialog.ShowDialog();
      // The chosen folder goes only into the text box; folderPath and the layout list are not
      // changed, and cancelling leaves the text as it was.
      if (result == DialogResult.OK) {
        textLayoutFolder.Text = myFolderDialog.SelectedPath;
      }
    }

    #endregion


  }

}
