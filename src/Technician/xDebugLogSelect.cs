/*
 * Builds a check box for each writable public bool property declared on DebugSettings itself,
 * except LoadCache, and reads each box's current value from DebugSettings.Default by reflection.
 * mSwitches pairs each box with its property, so Save copies every box's state back onto the
 * settings and saves them. Close leaves the settings unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Technician
{
    /// <summary>
    /// Lets a technician choose which parts of the program write to the debug log (the on/off
    /// switches of DebugSettings).
    /// </summary>
    public partial class xDebugLogSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only in Load; Save walks this dictionary, so a box not added here is never
        /// written back.
        /// </summary>
        private readonly Dictionary<CheckEdit, PropertyInfo> mSwitches = new Dictionary<CheckEdit, PropertyInfo>();

        public xDebugLogSelect()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Debug Logs";
        }

        public static void ShowForm()
        {
            xDebugLogSelect aForm = new xDebugLogSelect();
            aForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            aForm.Dispose();
        }

        private void xDebugLogSelect_Load(object sender, EventArgs e)
        {
            // One box per switch; LoadCache is not a log switch and stays out.
            int aTop = 4;
            // DeclaredOnly leaves out the properties inherited from the settings base class.
            foreach (PropertyInfo aProperty in typeof(DebugSettings).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (aProperty.PropertyType != typeof(bool) || !aProperty.CanWrite || aProperty.Name == "LoadCache")
                {
                    continue;
                }
                CheckEdit aCheck = new CheckEdit();
                aCheck.Text = aProperty.Name;
                aCheck.Location = new System.Drawing.Point(4, aTop);
                aCheck.Size = new System.Drawing.Size(240, 20);
                aCheck.Checked = (bool)aProperty.GetValue(DebugSettings.Default, null);
                panelSwitches.Controls.Add(aCheck);
                mSwitches.Add(aCheck, aProperty);
                // Boxes sit 22 pixels apart, each 20 high with a 2 pixel gap: the first at 4, the
                // second at 26, the third at 48.
                aTop += 22;
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<CheckEdit, PropertyInfo> aSwitch in mSwitches)
            {
                aSwitch.Value.SetValue(DebugSettings.Default, aSwitch.Key.Checked, null);
            }
            // Without this call the new switch states would be held in memory only and not saved.
            DebugSettings.Default.Save();
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
