// The program's own helper for its setup, employee, customer and review forms: saving, new rows and grid selection.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public static class cSetupForms
    {
        #region Saving

        /// <summary>
        /// Saves the manager's changes the way the edit forms do: nothing in the demo version,
        /// entities with errors go to SaveErrorCorrect, a failed save is shown to the user.
        /// Returns true when the changes reached the database (or there were none).
        /// </summary>
        public static bool SaveChanges(PersistenceManager pPersMgr)
        {
            if (!pPersMgr.HasChanges())
            {
                return true;
            }
            if (CompanySettings.Default.isDemoVersion)
            {
                pPersMgr.BeginCheckpoint();
                return false;
            }
            if (!pPersMgr.IsConnected)
            {
                cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + DateTime.Now.ToString());
                pPersMgr.BeginCheckpoint();
                return false;
            }
            try
            {
                SaveResult aResult = pPersMgr.SaveChanges();
                if (aResult.EntitiesWithErrors != null && aResult.EntitiesWithErrors.Count > 0)
                {
                    if (aResult.Exception != null)
                    {
                        cPersistenceHelper.WriteExceptionLog(aResult.Exception.Message, aResult.Exception.StackTrace);
                    }
                    cPersistenceHelper.SaveErrorCorrect(pPersMgr, aResult.EntitiesWithErrors);
                    return false;
                }
                return aResult.Ok;
            }
            catch (PersistenceManagerSaveException ex)
            {
                cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                string aMessage = "Errors saving changes to database: \n\n" + (ex.SaveResult.Exception == null ? ex.Message : ex.SaveResult.Exception.Message);
                TraceFns.WriteLineIf(CompanySettings.Default.DebugPerform, aMessage);
                DevExpress.XtraEditors.XtraMessageBox.Show(aMessage);
                return false;
            }
        }

        #endregion

        #region Date range

        /// <summary>
        /// Asks for a date range with the program's period prompt (all time, past 30/60/90/120 days
        /// or the saved custom range) and returns its start, end and caption.
        /// </summary>
        public static string PickDateRange(out DateTime pStart, out DateTime pEnd)
        {
            int aResult = Filter_Forms.xFilterForm4a.ShowForm();
            pEnd = DateTime.Now;
            switch (aResult)
            {
                case 1:
                    pStart = DateTime.Today.AddDays(-30);
                    return "Past 30 Days";
                case 2:
                    pStart = DateTime.Today.AddDays(-60);
                    return "Past 60 Days";
                case 3:
                    pStart = DateTime.Today.AddDays(-90);
                    return "Past 90 Days";
                case 4:
                    pStart = DateTime.Today.AddDays(-120);
                    return "Past 120 Days";
                case 5:
                    pStart = CompanySettings.Default.mDateFilter1start;
                    pEnd = CompanySettings.Default.mDateFilter1end;
                    return pStart.ToShortDateString() + " to " + pEnd.ToShortDateString();
                default:
                    pStart = new DateTime(2000, 1, 1);
                    return "All Time";
            }
        }

        #endregion

        #region Rows

        /// <summary>Creates an entity with a permanent id and adds it to the manager's cache.</summary>
        public static T NewEntity<T>(PersistenceManager pPersMgr, EntityColumn pIdColumn) where T : Entity
        {
            T aEntity = pPersMgr.CreateEntity<T>();
            pPersMgr.GenerateId(aEntity, pIdColumn);
            aEntity.AddToManager();
            return aEntity;
        }

        /// <summary>The list entry behind the grid's focused row, or null when no data row is focused.</summary>
        public static T Focused<T>(GridView pView, IList<T> pList) where T : class
        {
            int aIndex = pView.GetDataSourceRowIndex(pView.FocusedRowHandle);
            if (aIndex >= 0 && aIndex < pList.Count)
            {
                return pList[aIndex];
            }
            return null;
        }

        /// <summary>Asks before a delete; true when the user answers Yes.</summary>
        public static bool ConfirmDelete(string pWhat)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show("Delete " + pWhat + "?", CompanySettings.Default.ProgramName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Called when a form closes: unsaved changes are dropped after the user agrees; false keeps
        /// the form open.
        /// </summary>
        public static bool DiscardChanges(PersistenceManager pPersMgr)
        {
            if (!pPersMgr.HasChanges())
            {
                return true;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Discard the changes that were not saved?", CompanySettings.Default.ProgramName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            pPersMgr.RejectChanges();
            return true;
        }

        /// <summary>Hosts a form inside a tab page (no border, filling the page).</summary>
        public static void HostForm(Control pParent, Form pForm)
        {
            pForm.TopLevel = false;
            pForm.FormBorderStyle = FormBorderStyle.None;
            pForm.Dock = DockStyle.Fill;
            pParent.Controls.Add(pForm);
            pForm.Show();
        }

        #endregion
    }
}
