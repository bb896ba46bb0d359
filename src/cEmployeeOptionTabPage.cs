using System;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The Employee module page (toolbar Employee button, xMainForm.ShowEmployeeOption_UC):
    /// employees, commission templates and the time clock.
    /// </summary>
    public class cEmployeeOptionTabPage : cOptionTabPage
    {
        public cEmployeeOptionTabPage(PersistenceManager pPersMgr)
            : base(pPersMgr, "Employees")
        {
            AddButton("Employee List", () => RequestPage(s => s.ShowEmployeeList = true))
                .Enabled = Allowed(() => cEmployee.Sec_ViewEmployeeList);
            AddButton("Commission Templates", CommissionTempLink)
                .Enabled = Allowed(() => cEmployee.Sec_EmployeeCommissionTemplates);
            AddButton("Time Clock", () => RunModal(() => xTimeClockEditForm.ModifyTimes(mPersMgr)))
                .Enabled = Allowed(() => cEmployee.Sec_TimeclockView);
        }

        /// <summary>The template form opens beside the main window, as CommissionTempLink does.</summary>
        private void CommissionTempLink()
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            CompanySettings.Default.mInOtherForm = true;
            var TemplateF = new xPayTemplateForm(mPersMgr, CurrentCompanyCode, Width, Height, 0, 0);
            TemplateF.Show();
        }
    }
}
