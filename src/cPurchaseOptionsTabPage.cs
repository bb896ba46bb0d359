using System;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The Purchasing module page (toolbar Purchasing button, xMainForm.ShowPurchasingOptions_UC):
    /// purchase orders, receiving and stock requests.
    /// </summary>
    public class cPurchaseOptionsTabPage : cOptionTabPage
    {
        private DevExpress.XtraEditors.SimpleButton buttonNewPO;
        private DevExpress.XtraEditors.SimpleButton buttonPOWizard;
        private DevExpress.XtraEditors.SimpleButton buttonReceivePO;
        private DevExpress.XtraEditors.SimpleButton buttonReceiveMisc;
        private DevExpress.XtraEditors.SimpleButton buttonRequestStock;

        public cPurchaseOptionsTabPage(PersistenceManager pPersMgr)
            : base(pPersMgr, "Purchasing")
        {
            AddButton("Purchase Orders", () => RequestPage(s => s.ShowPurchaseOrderList = true));
            AddButton("Store Purchase Orders", () => RequestPage(s => s.ShowPurchaseOrderListStore = true));
            buttonNewPO = AddButton("New Purchase Order", NewPOLink);
            buttonPOWizard = AddButton("Purchase Order Wizard", () => RunModal(() => xPOWizard.ShowForm(mPersMgr)));
            buttonReceivePO = AddButton("Receive Against PO", () => RequestPage(s => s.ShowReceivePO = true));
            buttonReceiveMisc = AddButton("Receive Misc", ReceiveMiscLink);
            AddButton("Receiving List", () => RequestPage(s => s.ShowReceivingList = true));
            buttonRequestStock = AddButton("Request Stock", () => RequestPage(s => s.ShowRequestStockList = true));
            LoadForm();
        }

        /// <summary>Sets the buttons from the current user's rights (also after a user switch).</summary>
        public void LoadForm()
        {
            buttonNewPO.Enabled = Allowed(() => cEmployee.Sec_CreatePurchaseOrder);
            buttonPOWizard.Enabled = buttonNewPO.Enabled;
            buttonReceivePO.Enabled = Allowed(() => cEmployee.Sec_CreateReceivingWithPO);
            buttonReceiveMisc.Enabled = Allowed(() => cEmployee.Sec_CreateMiscReceiving);
            buttonRequestStock.Visible = Settings.TestSettings.Default.AllowRequestStock;
            buttonRequestStock.Enabled = Allowed(() => cEmployee.Sec_RequestStockViewList);
        }

        /// <summary>
        /// As the menu's New PO (xMainForm.popPONew_ItemClick): refused offline, the multi-order
        /// wizard with AllowMultiPO; else, within the demo limit, the store is chosen (or the
        /// current one taken) as in xMainForm.PONewLink.
        /// </summary>
        private void NewPOLink()
        {
            if (!Online("Cannot create purchase orders while in offline mode."))
            {
                return;
            }
            if (CommonUser.CurrentUser.CompanyInfo.AllowMultiPO == true)
            {
                RunModal(() => xPOWizard.ShowForm(mPersMgr));
                return;
            }
            if (DemoLimitReached<Model.POHeader>(CompanySettings.Default.DemoPOLimit, "Demo Purchase Order Limit reached."))
            {
                return;
            }
            RunModal(() =>
            {
                if (SelectStore() == "Continue")
                {
                    xPurchaseOrderEditForm.PODetailForm(mPersMgr, true);
                }
            });
        }

        /// <summary>As the menu's Receive Misc (xMainForm.popReceiveMisc_ItemClick): refused offline or past the demo limit.</summary>
        private void ReceiveMiscLink()
        {
            if (!Online("Cannot create new receiving while in offline mode.")
                || DemoLimitReached<Model.ReceivingHeader>(CompanySettings.Default.DemoReceiveLimit, "Demo Receiving Limit reached."))
            {
                return;
            }
            RunModal(() =>
            {
                if (SelectStore() == "Continue")
                {
                    xReceivingMisc.EditReceiving(mPersMgr);
                }
            });
        }

        /// <summary>The menu entries' offline rule: false, after pMessage, while offline.</summary>
        private static bool Online(string pMessage)
        {
            if (!CompanySettings.Default.Connected)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(pMessage + Environment.NewLine + "This is to prevent duplicate items from being created.");
            }
            return CompanySettings.Default.Connected;
        }

        /// <summary>
        /// The menu entries' demo rule (xMainForm.PONewLink, ReceiveMiscLink): in the demo version,
        /// true after pMessage once the company's cached rows of T reach pLimit.
        /// </summary>
        private bool DemoLimitReached<T>(int pLimit, string pMessage) where T : Entity
        {
            if (!CompanySettings.Default.isDemoVersion)
            {
                return false;
            }
            RdbQuery aQuery = new RdbQuery(typeof(T));
            aQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            if (mPersMgr.GetEntities<T>(aQuery, QueryStrategy.CacheOnly).Count < pLimit)
            {
                return false;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(pMessage);
            return true;
        }

        private string SelectStore()
        {
            if (cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
            {
                return xStoreSelectForm.SelectStore(mPersMgr);
            }
            CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
            CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
            return "Continue";
        }
    }
}
