// cPersMgrSave: the program's own helper, shared by the list and edit forms that save a manager's changes.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    public static class cPersMgrSave
    {
        #region Methods

        /// <summary>Saves the manager's pending changes; reports a failed save and returns false.</summary>
        public static bool SaveAllChanges(PersistenceManager pPersMgr)
        {
            if (!pPersMgr.HasChanges())
            {
                return true;
            }
            try
            {
                SaveResult vResult = pPersMgr.SaveChanges();
                if (!vResult.Ok)
                {
                    string vMessage = vResult.Exception != null ? vResult.Exception.Message : "The changes could not be saved.";
                    XtraMessageBox.Show(vMessage, CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (PersistenceManagerSaveException ex)
            {
                XtraMessageBox.Show(ex.Message, CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Asks whether to save the manager's pending changes; true when the user chose to, otherwise they are rejected.</summary>
        public static bool AskToSave(PersistenceManager pPersMgr, string pCaption)
        {
            if (pPersMgr.HasChanges() && XtraMessageBox.Show("Save the changes?", pCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            pPersMgr.RejectChanges();
            return false;
        }

        #endregion
    }
}
