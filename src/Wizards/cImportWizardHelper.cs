// Steps the vendor, customer and inventory import wizards share: column mapping, progress bars and paging.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    internal static class cImportWizardHelper
    {
        #region Column mapping
        /// <summary>
        /// The column choices for the selectors ("-Do Not Import-" first); pColNamesSimple gets the bare names.
        /// </summary>
        internal static ArrayList LoadColNames(string[] pNames, out ArrayList pColNamesSimple)
        {
            ArrayList aColNames = new ArrayList();
            aColNames.Add(new cColNames("-Do Not Import-"));
            pColNamesSimple = new ArrayList();
            foreach (string aName in pNames)
            {
                aColNames.Add(new cColNames(aName));
                pColNamesSimple.Add(aName);
            }
            return aColNames;
        }

        internal static string[] RowValues(cDataImportData pRow)
        {
            return new string[] { pRow.Col01, pRow.Col02, pRow.Col03, pRow.Col04, pRow.Col05,
                pRow.Col06, pRow.Col07, pRow.Col08, pRow.Col09, pRow.Col10, pRow.Col11, pRow.Col12,
                pRow.Col13, pRow.Col14, pRow.Col15, pRow.Col16, pRow.Col17, pRow.Col18, pRow.Col19,
                pRow.Col20, pRow.Col21, pRow.Col22, pRow.Col23, pRow.Col24, pRow.Col25 };
        }

        /// <summary>
        /// Shows one column selector, label and grid column per column found on the file's first line.
        /// </summary>
        internal static void MakeColVisible(int pNumCols, GridColumn[] pCols, LabelControl[] pLabels, LookUpEdit[] pEdits)
        {
            for (int i = 0; i < 25; i++)
            {
                bool show = pNumCols >= i + 1;
                pCols[i].Visible = show;
                pEdits[i].Visible = show;
                pLabels[i].Visible = show;
            }
        }

        /// <summary>
        /// A first row whose cells are field names maps those columns at once.
        /// </summary>
        internal static void CheckFirstRow(List<cDataImportData> pImportData, ArrayList pColNamesSimple, LookUpEdit[] pEdits)
        {
            if (pImportData.Count == 0) return;

            string[] values = RowValues(pImportData[0]);
            for (int i = 0; i < 25; i++)
            {
                if (values[i] != null && pColNamesSimple.Contains(values[i].Trim()))
                    pEdits[i].EditValue = values[i].Trim();
            }
        }
        #endregion

        #region Progress Displayer Helpers
        /// <summary>
        /// Shows count1 of count2 as a percentage on the bar and its label; pRefreshAtStart also repaints the
        /// panel when the label still has its designer text.
        /// </summary>
        internal static void SetProgress(ProgressBarControl pBar, LabelControl pLabel, PanelControl pPanel,
            int count1, int count2, bool pRefreshAtStart)
        {
            try
            {
                if (pLabel.Text == "labelProgress")
                {
                    pLabel.Text = "0% Complete";
                    if (pRefreshAtStart) pPanel.Refresh();
                }

                int tempInt = cConvert.ToInt(cConvert.ToDecimal(count1) / cConvert.ToDecimal(count2) * 100);
                if (pBar.Position != tempInt)
                {
                    pBar.Position = tempInt;
                    pLabel.Text = tempInt.ToString() + "% Complete";
                    pPanel.Refresh();
                }
            }
            catch { }
        }
        #endregion

        #region Wizard Next system
        /// <summary>
        /// Marks the page being left as left by a button (so the page-changing handler lets it go), then shows pPage.
        /// </summary>
        internal static void GoToPage(XtraTabControl pTabs, XtraTabPage pPage,
            XtraTabPage pTab01, XtraTabPage pTab02, XtraTabPage pTab03, XtraTabPage pTab04,
            ref bool pPressed01, ref bool pPressed02, ref bool pPressed03, ref bool pPressed04)
        {
            if (pTabs.SelectedTabPage == pTab01) pPressed01 = true;
            else if (pTabs.SelectedTabPage == pTab02) pPressed02 = true;
            else if (pTabs.SelectedTabPage == pTab03) pPressed03 = true;
            else if (pTabs.SelectedTabPage == pTab04) pPressed04 = true;
            pTabs.SelectedTabPage = pPage;
        }

        /// <summary>
        /// Lets a page go only when GoToPage marked it, and clears the mark.
        /// </summary>
        internal static void CheckPageChanging(TabPageChangingEventArgs e,
            XtraTabPage pTab01, XtraTabPage pTab02, XtraTabPage pTab03, XtraTabPage pTab04,
            ref bool pPressed01, ref bool pPressed02, ref bool pPressed03, ref bool pPressed04)
        {
            if (e.PrevPage == pTab01)
            {
                if (pPressed01 == false) e.Cancel = true; else pPressed01 = false;
            }
            else if (e.PrevPage == pTab02)
            {
                if (pPressed02 == false) e.Cancel = true; else pPressed02 = false;
            }
            else if (e.PrevPage == pTab03)
            {
                if (pPressed03 == false) e.Cancel = true; else pPressed03 = false;
            }
            else if (e.PrevPage == pTab04)
            {
                if (pPressed04 == false) e.Cancel = true; else pPressed04 = false;
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Runs a step under the wait cursor and hides its processing panel; an error is shown and gives false.
        /// </summary>
        internal static bool RunStep(MethodInvoker pStep, Control pPanel)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                pStep();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                pPanel.Visible = false;
            }
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Sets every preview row through pSet (when there are rows) and shows the grid again.
        /// </summary>
        internal static void SetRows<T>(List<T> pRows, Action<T> pSet, GridView pView)
        {
            if (pRows == null) return;
            foreach (T aRow in pRows)
            {
                pSet(aRow);
            }
            pView.RefreshData();
        }

        /// <summary>
        /// With rows to create, runs pStep under the wait cursor and gives true; with none shows pMessage.
        /// </summary>
        internal static bool RunOnRows(ICollection pRows, string pMessage, MethodInvoker pStep)
        {
            if (pRows == null || pRows.Count == 0)
            {
                XtraMessageBox.Show(pMessage);
                return false;
            }
            Cursor.Current = Cursors.WaitCursor;
            pStep();
            Cursor.Current = Cursors.Default;
            return true;
        }
        #endregion
    }
}
