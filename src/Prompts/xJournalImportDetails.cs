/*
 * Shows the caller's journal receipts in a grid whose rows expand through the "DbDetails" relation
 * into item lines, and imports the rows whose ConfirmImport box is ticked. ShowForm opens the form
 * modally, Load binds the list, and the Import button runs RunImportAlt. That method asks for
 * confirmation, then passes each ticked receipt to cJournal.ImportJournalFileList in its own
 * Transaction. Between calls it updates the wait panel through pCurrent and pTotal, then closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Prompts
{
  public partial class xJournalImportDetails : DevExpress.XtraEditors.XtraForm
  {
    #region Properties

    /// <summary>
    /// Passed unchanged to every cJournal.ImportJournalFileList call.
    /// </summary>
    private PersistenceManager mPersMgr;
    /// <summary>
    /// The caller's own list instance; grid edits set ConfirmImport on these objects, so FindAll in
    /// the import methods sees the user's ticks.
    /// </summary>
    private List<JournalReceipt> journalReceiptList;

    #endregion

    //*************************************************************************

    #region Form stuff

    public xJournalImportDetails(PersistenceManager pPersMgr, List<JournalReceipt> pJournalReceiptList)
    {
      InitializeComponent();

      this.Text = "Journal Import Details";

      mPersMgr = pPersMgr;
      journalReceiptList = pJournalReceiptList;
    }


    public static void ShowForm(PersistenceManager pPersMgr, List<JournalReceipt> pJournalReceiptList)
    {
      xJournalImportDetails form = new xJournalImportDetails(pPersMgr, pJournalReceiptList);
      // ShowDialog blocks until the form closes, and a modal form is not disposed by Close, so
      // Dispose is called here.
      form.ShowDialog();
      form.Dispose();
    }

    #endregion
    //******************************************************************************

    #region Form events

    private void buttonClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void xJournalImportDetails_Load(object sender, EventArgs e)
    {
      journalReceiptListBS.DataSource = journalReceiptList;
    }

    private void buttonImport_Click(object sender, EventArgs e)
    {
			RunImportAlt();
    }

    #endregion

    private void RunImport()
    {
      // Unlike RunImportAlt, this puts every confirmed receipt into a single Transaction and makes
      // one import call.
      Predicate<JournalReceipt> q = (JournalReceipt pReceipt) => { if (pReceipt.ConfirmImport) return true; else return false; };
      List<JournalReceipt> confirmReceipts = journalReceiptList.FindAll(q);

      string msg;
      if (confirmReceipts.Count > 0)
      {
        msg = "Import these " + confirmReceipts.Count.ToString() + " receipts?";
        DialogResult result = XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo);
        if (result == DialogResult.Yes)
        {
          Transaction t = new Transaction();

          t.Receipt = new TransactionReceipt[confirmReceipts.Count];
          for (int i = 0; i < confirmReceipts.Count; i++)
          {
            TransactionReceipt receipt = confirmReceipts[i];
            t.Receipt[i] = receipt;
          }

					cJournal.ImportJournalFileList(mPersMgr, t);
          this.Close();
        }

      }
      else
      {
        msg = "No receipts selected for import.";
        XtraMessageBox.Show(msg);
      }
    }

    //*********************************************************************

    private void RunImportAlt()
    {
      Predicate<JournalReceipt> q = (JournalReceipt pReceipt) => { if (pReceipt.ConfirmImport) return true; else return false; };
      List<JournalReceipt> confirmReceipts = journalReceiptList.FindAll(q);

      string msg;
      if (confirmReceipts.Count > 0)
      {
        msg = "Import these " + confirmReceipts.Count.ToString() + " receipts?";
        DialogResult result = XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo);
        if (result == DialogResult.Yes)
        {
          // pCurrent is raised before each import, so with 3 receipts the label reads "Record 1 of
          // 3" during the first and reaches "Record 3 of 3" on the last.
          pCurrent = 0;
          pTotal = confirmReceipts.Count;
          panelWait.Visible = true;
          foreach (TransactionReceipt r in confirmReceipts)
          {
            pCurrent++;
            UpdateProgressBar();

            Transaction t = new Transaction();
            t.Receipt = new TransactionReceipt[1];
            t.Receipt[0] = r;
						// If this call throws, the earlier calls have already run, and Close is
						// not reached.
						cJournal.ImportJournalFileList(mPersMgr, t);
          }
          this.Close();
        }

      }
      else
      {
        msg = "No receipts selected for import.";
        XtraMessageBox.Show(msg);
      }
    }

    /// <summary>
    /// Shared by RunImportAlt, which sets them, and UpdateProgressBar, which reads them.
    /// </summary>
    private int pCurrent;
    private int pTotal; 

    private void UpdateProgressBar()
    {
      progressWait.Properties.Maximum = pTotal;
      progressWait.Position = pCurrent;

      string msg = "Record " + pCurrent.ToString() + " of " + pTotal.ToString();
      labelWaitStatus.Text = msg;

      // The loop runs on the UI thread, so without an explicit Refresh the panel would not repaint
      // until the handler returns.
      panelWait.Refresh();
    }

  }
}
