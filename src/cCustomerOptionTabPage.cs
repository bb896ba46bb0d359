/*
 * Builds the Customers option page by adding six buttons in a fixed order. Each button runs a
 * lambda that either requests a main-window page by setting one flag on the object RequestPage
 * passes in, or opens a form through RunModal with the shared persistence manager. The first three
 * buttons are enabled from a permission flag read through Allowed.
 */
using System;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The Customer module page (toolbar Customer button, xMainForm.ShowCustomerOption_UC):
    /// customers, discount levels, referral types, EPS history, estimates and service orders.
    /// </summary>
    public class cCustomerOptionTabPage : cOptionTabPage
    {
        public cCustomerOptionTabPage(PersistenceManager pPersMgr)
            : base(pPersMgr, "Customers")
        {
            AddButton("Customer List", () => RequestPage(s => s.ShowCustomerList = true))
                .Enabled = Allowed(() => cEmployee.Sec_CustomerViewList);
            AddButton("Discount Levels", () => RunModal(() => xDiscountLevels.ShowForm(mPersMgr)))
                .Enabled = Allowed(() => cEmployee.Sec_CustomerDiscLevels);
            AddButton("Referral Types", () => RequestPage(s => s.ShowReferalTypeList = true))
                .Enabled = Allowed(() => cEmployee.Sec_ReferalTypeSetup);
            // EPS History, Estimates and Service Orders get no Enabled assignment here, so they
            // keep whatever state AddButton leaves them in.
            AddButton("EPS History", () => RequestPage(s => s.ShowEpsHistoryUC = true));
            AddButton("Estimates", () => RunModal(() => xEstimateList.ShowForm(mPersMgr)));
            AddButton("Service Orders", () => RunModal(() => xServiceOrderList.ShowForm(mPersMgr)));
        }
    }
}
