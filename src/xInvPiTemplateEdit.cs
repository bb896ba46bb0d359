/*
 * Edits one InvPiTemplate, which holds a name, an inactive flag and the column numbers for
 * barcode, quantity and either one date-time column or separate date and time columns. The
 * constructor stores the persistence manager and the template, and Load copies the template's
 * values into the editors. Save copies the editor text back and calls SaveAllChanges. When a save
 * reports foreign-key errors, SaveErrorCorrect resets the persistence order and calls
 * SaveAllChanges again, until the shared SaveAttemptsLeft counter reaches zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
  public partial class xInvPiTemplateEdit : DevExpress.XtraEditors.XtraForm
  {
    private PersistenceManager mPersMgr;
    private InvPiTemplate bInvPiTemplate;
    /// <summary>
    /// Each SaveChanges call lowers this counter and it is never reset, so one form makes at most
    /// five save attempts. Starting at 5, the fifth failing attempt leaves 0 and SaveErrorCorrect
    /// shows a message instead of retrying.
    /// </summary>
    private int SaveAttemptsLeft = 5;

    public xInvPiTemplateEdit(PersistenceManager pPersMgr, InvPiTemplate pTemplate)
    {
      InitializeComponent();
      this.Text = CompanySettings.Default.ProgramName;
      mPersMgr = pPersMgr;
      bInvPiTemplate = pTemplate;

    }


    /// <summary>
    /// A null template makes the form create a new one on Load. The form is disposed by hand
    /// because a form shown with ShowDialog is not disposed when it closes.
    /// </summary>
    public static void ShowForm(PersistenceManager pPersMgr, InvPiTemplate pTemplate)
    {
      xInvPiTemplateEdit xEditForm = new xInvPiTemplateEdit(pPersMgr, pTemplate);
      xEditForm.ShowDialog();
      xEditForm.Dispose();
    }

    private void xInvPiTemplateEdit_Load(object sender, EventArgs e)
    {
      ConfigureBindingSources();
      LoadData();
    }

    private void ConfigureBindingSources() { }

    /// <summary>
    /// After the null check, bInvPiTemplate is always set, and the Save handler relies on this
    /// because it does not check for null.
    /// </summary>
    private void LoadData()
    {
      if (bInvPiTemplate == null)
        CreateNewTemplate();

      mName_TE.Text = bInvPiTemplate.Name;
      mColNumBarcode_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumBarcode);
      mColNumQty_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumQty);
      mColNumDateTime_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumDateTime);
      mColNumDate_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumDate);
      mColNumTime_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumTime);
      mInactive_CE.Checked = cConvert.ToBool(bInvPiTemplate.Inactive);
    }

  

    /// <summary>
    /// The date and time columns are read with ToInt64Var, while barcode and quantity use ToInt64.
    /// The form closes whatever the save outcome, after any error message has been shown.
    /// </summary>
    private void mSaveButton_Click(object sender, EventArgs e)
    {
      bInvPiTemplate.Name = mName_TE.Text;
      bInvPiTemplate.ColNumBarcode = cConvert.ToInt64(mColNumBarcode_TE.Text);
      bInvPiTemplate.ColNumQty = cConvert.ToInt64(mColNumQty_TE.Text);
      bInvPiTemplate.ColNumDateTime = cConvert.ToInt64Var(mColNumDateTime_TE.Text);
      bInvPiTemplate.ColNumDate = cConvert.ToInt64Var(mColNumDate_TE.Text);
      bInvPiTemplate.ColNumTime = cConvert.ToInt64Var(mColNumTime_TE.Text);
      bInvPiTemplate.Inactive = mInactive_CE.Checked;
      SaveAllChanges();

      Close();
    }

    private void mCancelButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void CreateNewTemplate()
    {
      bInvPiTemplate = InvPiTemplate.Create(mPersMgr, CommonUser.CurrentUser.CompanyCode.Value);
    }

    /// <summary>
    /// Nothing happens unless there are pending changes. In the demo version, or when not
    /// connected, a checkpoint is started instead of saving.
    /// </summary>
    private void SaveAllChanges()
    {
      if (mPersMgr.HasChanges())
      {
        if (mPersMgr.IsConnected)
        {
          if (CompanySettings.Default.isDemoVersion)
          {
            mPersMgr.BeginCheckpoint();
            return;
          }
          else
          {
            try
            {
              // The counter drops before saving, so every retry started from SaveErrorCorrect
              // counts too.
              SaveAttemptsLeft--;
              mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
              SaveResult results = mPersMgr.SaveChanges();
              if (results.EntitiesWithErrors != null)
                if (results.EntitiesWithErrors.Count > 0)
                {
                  string _errMessage = "Errors in entities. Error count: " + results.EntitiesWithErrors.Count;
                  TraceFns.WriteLineIf(true, _errMessage);
                  SaveErrorCorrect(results.EntitiesWithErrors);
                }// if (results.EntitiesWithErrors.Count > 0)
            }
            catch (PersistenceManagerSaveException exc)
            {
              string msgNotConnected = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
              string msgExceptionCaught = exc.SaveResult.Exception.ToString();

              // The exception text is compared with the fixed message text, and a match shows only
              // a short generic box.
              if (exc.SaveResult.Exception.ToString() == msgNotConnected)
                DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
              else
                DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" + exc.SaveResult.Exception);
            }
          }
        }
        else
        {
          TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "New Checkpoint");
          mPersMgr.BeginCheckpoint();
        }
      }//if (mPersMgr.HasChanges())
    }

    /// <summary>
    /// The catch skips any entity whose RowError check throws. One foreign-key match is enough to
    /// trigger a retry, which calls back into this method through SaveAllChanges.
    /// </summary>
    private void SaveErrorCorrect(IList<IdeaBlade.Persistence.Entity> entitiesWithErrors)
    {
      bool _changes = false;
      foreach (IdeaBlade.Persistence.Entity _enty in entitiesWithErrors)
      {
        try
        {
          if (_enty.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
          {
            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
            _changes = true;
          }
        }
        catch
        {
          //do nothing
        }
      }
      if (_changes)
      {
        if (SaveAttemptsLeft == 0)
        {
          string msg = "Problems saving reciept to database.";
          msg += Environment.NewLine + "Contact your system administrator for assistance.";

          DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg);
        }
        else
          SaveAllChanges();
      }
    }


  }
}
