// cFilterFormLayout: the program's own helper, shared by the date-range filter forms (designer parts and logic).
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    public static class cFilterFormLayout
    {
        #region Designer

        /// <summary>Places the start and end date editors with their labels across the form's top.</summary>
        public static void SetDateRange(LabelControl pStartLabel, DateEdit pStart, LabelControl pEndLabel, DateEdit pEnd, EventHandler pEndChanged)
        {
            SetLabel(pStartLabel, "labelControl1", "Start Date:", 12, 12);
            pStart.Location = new Point(12, 32);
            pStart.Size = new Size(110, 20);
            pStart.Name = "mDateFilter1start";
            SetLabel(pEndLabel, "labelControl2", "End Date:", 142, 12);
            pEnd.Location = new Point(142, 32);
            pEnd.Size = new Size(110, 20);
            pEnd.EditValueChanged += pEndChanged;
            pEnd.Name = "mDateFilter1end";
        }

        public static void SetLabel(LabelControl pLabel, string pName, string pText, int pX, int pY)
        {
            pLabel.Location = new Point(pX, pY);
            pLabel.Text = pText;
            pLabel.Name = pName;
        }

        public static void SetButton(SimpleButton pButton, string pName, string pText, int pX, int pY, EventHandler pClick)
        {
            pButton.Location = new Point(pX, pY);
            pButton.Size = new Size(75, 23);
            pButton.Text = pText;
            pButton.Click += pClick;
            pButton.Name = pName;
        }

        #endregion

        #region Logic

        /// <summary>Sets the end date's time to the last moment of its day.</summary>
        public static void FormatEndDate(DateEdit pEnd)
        {
            DateTime tDate = (DateTime)pEnd.EditValue;
            pEnd.EditValue = new DateTime(tDate.Year, tDate.Month, tDate.Day, 23, 59, 59, 999);
        }

        /// <summary>Keeps the date range in the company settings; false (with a message) when a date is missing or it ends before it starts.</summary>
        public static bool SetDate1Filter(DateEdit pStart, DateEdit pEnd)
        {
            if (!DatesEntered(pStart, pEnd))
                return false;
            if ((DateTime)pEnd.EditValue >= (DateTime)pStart.EditValue)
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)pStart.EditValue;
                CompanySettings.Default.mDateFilter1end = (DateTime)pEnd.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        /// <summary>False, with a message, when either date editor has been cleared.</summary>
        public static bool DatesEntered(DateEdit pStart, DateEdit pEnd)
        {
            if (!(pStart.EditValue is DateTime) || !(pEnd.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a start date and an end date");
                return false;
            }
            return true;
        }

        /// <summary>The rows picked in the list box, or all of pAll when none is picked.</summary>
        public static ArrayList SelectedOrAll(ListBoxControl pList, BindingSource pBS, ICollection pAll)
        {
            ArrayList tSelected = new ArrayList();
            if (pList.SelectedIndices.Count > 0)
            {
                for (int i = 0; i < pList.SelectedIndices.Count; i++)
                {
                    tSelected.Add(pBS[pList.SelectedIndices[i]]);
                }
            }
            else
            {
                tSelected.AddRange(pAll);
            }
            return tSelected;
        }

        #endregion
    }
}
