using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2;
using Xunit;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Data and steps shared by the purchasing and receiving tests (no tests of its own).
    /// </summary>
    public abstract class PurchasingTestBase
    {
        #region Data made for each test

        /// <summary>Two stores, a vendor and an item with 10 on hand in store A and none in B.</summary>
        protected sealed class Shop
        {
            private static int sNext;
            public string Tag;
            public CompanyLocation StoreA, StoreB;
            public Vendor Vendor;
            public Inventory Item;

            public Shop(PersistenceManager pPersMgr)
            {
                Tag = "P" + DateTime.Now.Ticks % 10000000 + System.Threading.Interlocked.Increment(ref sNext);
                StoreA = MakeStore(pPersMgr, "A");
                StoreB = MakeStore(pPersMgr, "B");
                Vendor = pPersMgr.CreateEntity<Vendor>();
                Vendor.VendorCode = "V" + Tag;
                Vendor.VendorName = "Vendor " + Tag;
                Vendor.CompanyCode = TestDatabase.CompanyCode;
                Vendor.Inactive = false;
                Vendor.AddToManager();
                Item = Inventory.Create(pPersMgr, "Item " + Tag, "S" + Tag, TestDatabase.CompanyCode, 0, false, 0);
                Item.VendorCode = Vendor.VendorCode;
                Item.Cost = 2m;
                Item.LastCost = 2m;
                Item.AvgCost = 2m;
                Item.Price = 5m;
                foreach (CompanyLocation aStore in new[] { StoreA, StoreB })
                {
                    InvStoreQuantity aQty = InvStoreQuantity.Create(pPersMgr, aStore.LocationId, aStore.InvGroupId.Value, Item.ItemNum, aStore == StoreA ? 10 : 0, TestDatabase.CompanyCode, 0, 0, true);
                    aQty.OnOrderQty = 0;
                    aQty.Barcode = Item.Sku;
                }
                Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            }

            internal CompanyLocation MakeStore(PersistenceManager pPersMgr, string pName)
            {
                InvGroup aGroup = pPersMgr.CreateEntity<InvGroup>();
                aGroup.InvGroupId = -1 - pName[0];
                aGroup.DisplayName = pName + Tag;
                aGroup.CompanyCode = TestDatabase.CompanyCode;
                aGroup.AddToManager();
                CompanyLocation aLoc = CompanyLocation.Create(pPersMgr, TestDatabase.CompanyCode, pName + Tag, 0, false);
                aLoc.LocationId = pName + Tag;
                aLoc.StoreNum = pName + Tag;
                aLoc.InvGroupId = aGroup.InvGroupId;
                aLoc.AddressId = Addresses.Create(pPersMgr, "1 Main St", "", null).AddressId;
                return aLoc;
            }

            /// <summary>An open order at store A for pQty of the item, on order in store A.</summary>
            public POHeader MakePO(PersistenceManager pPersMgr, decimal pQty)
            {
                POHeader aHeader = POHeader.Create(pPersMgr, StoreA.LocationId, 1, StoreA.AddressId.Value, CommonUser.CurrentUser.EmployeeId, Vendor.VendorCode);
                aHeader.CompanyCode = TestDatabase.CompanyCode;
                aHeader.Status = cPoHelper.Status_Open;
                aHeader.VendorName = Vendor.VendorName;
                aHeader.PoNumFull = StoreA.LocationId + "-1";
                aHeader.QtyTotal = pQty;
                aHeader.QtyDue = pQty;
                PODetail aLine = PODetail.Create(pPersMgr, StoreA.LocationId, 1, Item.ItemNum, Item.Description, 2m, 2m, 2m, pQty, aHeader.Id);
                aLine.ItemNumber = Item.Sku;
                aLine.QtyFullfiled = 0;
                aLine.QtyReceiveTemp = 0;
                aLine.InvGroupId = StoreA.InvGroupId;
                Item.GetStoreQtyRecord(pPersMgr, null, StoreA.InvGroupId.Value).OnOrderQty = (long)pQty;
                Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
                return aHeader;
            }

            /// <summary>On hand and on order of the item in a store, read back fresh.</summary>
            public InvStoreQuantity Qty(CompanyLocation pStore)
            {
                RdbQuery aQuery = new RdbQuery(typeof(InvStoreQuantity));
                aQuery.AddClause("ItemNum", EntityQueryOp.EQ, Item.ItemNum);
                aQuery.AddClause("LocationId", EntityQueryOp.EQ, pStore.LocationId);
                return TestDatabase.Connect().GetEntities<InvStoreQuantity>(aQuery).Single();
            }

            public EntityList<T> Fresh<T>(string pColumn, object pValue) where T : Entity
            {
                RdbQuery aQuery = new RdbQuery(typeof(T));
                aQuery.AddClause(pColumn, EntityQueryOp.EQ, pValue);
                EntityList<T> aList = new EntityList<T>();
                aList.ReplaceRange(TestDatabase.Connect().GetEntities<T>(aQuery));
                return aList;
            }
        }

        /// <summary>Logs in and loads the company row, as the main window does after login.</summary>
        protected static PersistenceManager Start()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            aPersMgr.GetEntities<CompanyInfo>();
            return aPersMgr;
        }

        protected static T Get<T>(object pOwner, string pName)
        {
            FieldInfo aField = pOwner.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)aField.GetValue(pOwner);
        }

        protected static void Click(object pOwner, string pButton)
        {
            Get<Button>(pOwner, pButton).PerformClick();
        }

        private Exception mFault;

        /// <summary>
        /// Dialogs.Run with answers that may open windows of their own (see Later); a fault in
        /// an answer fails the test instead of leaving its window open.
        /// </summary>
        protected List<string> Run(Action pAction, Func<Form, bool> pAnswer, DialogResult pResult = DialogResult.OK)
        {
            mFault = null;
            List<string> aShown = Dialogs.Run(pAction, pResult, pAnswer);
            if (mFault != null)
            {
                throw new Exception("Answering " + string.Join(" / ", aShown) + " failed", mFault);
            }
            return aShown;
        }

        /// <summary>
        /// Runs pSteps on pForm after the current timer tick, so that the windows the steps open
        /// are answered too; returns true (the form is being answered).
        /// </summary>
        protected bool Later(Form pForm, Action pSteps)
        {
            pForm.BeginInvoke(new Action(() =>
            {
                try
                {
                    pSteps();
                }
                catch (Exception ex)
                {
                    mFault = ex;
                    pForm.Close();
                }
            }));
            return true;
        }

        /// <summary>Focuses the row of pView that shows pRow.</summary>
        protected static void FocusRow(Form pForm, string pView, object pRow)
        {
            DevExpress.XtraGrid.Views.Grid.GridView aView = Get<DevExpress.XtraGrid.Views.Grid.GridView>(pForm, pView);
            for (int i = 0; i < aView.RowCount; i++)
            {
                if (aView.GetRow(i) == pRow)
                {
                    aView.FocusedRowHandle = i;
                    return;
                }
            }
            throw new InvalidOperationException(pView + " does not show the row");
        }

        /// <summary>Answers the store prompt with pStore; true when pForm was that prompt.</summary>
        protected static bool PickStore(Form pForm, CompanyLocation pStore)
        {
            if (!(pForm is xStoreSelectForm))
            {
                return false;
            }
            Get<DevExpress.XtraEditors.LookUpEdit>(pForm, "mCompanyAddressComboBox").EditValue = pStore.LocationId;
            Click(pForm, "mSelectButton");
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Purchasing and transfers, opened the way the main window opens them.
    /// </summary>
    public class PurchasingTests : PurchasingTestBase
    {
        #region Purchase orders

        [Fact]
        public void NewPurchaseOrderIsSavedWithItsLinesAndPutsTheQuantityOnOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            cPurchaseOptionsTabPage aPage = new cPurchaseOptionsTabPage(aPersMgr);
            Form aMain = new Form();
            TabControl aTabs = new TabControl { Dock = DockStyle.Fill };
            aTabs.TabPages.Add(aPage);
            aMain.Controls.Add(aTabs);
            aMain.Show();
            Run(() => Click(aPage, "buttonNewPO"), f =>
            {
                if (PickStore(f, aShop.StoreA)) return true;
                if (!(f is xPurchaseOrderEditForm)) return false;
                return Later(f, () =>
                {
                Get<DevExpress.XtraEditors.LookUpEdit>(f, "mVendorLookUpEdit").EditValue = aShop.Vendor.VendorCode;
                for (int i = 0; i < 3; i++)
                {
                    Get<Control>(f, "mAddSkuTB").Text = aShop.Item.Sku;
                    Click(f, "mAddItemButton");
                }
                Click(f, "mSaveButton");
                });
            });
            aMain.Close();

            POHeader aHeader = aShop.Fresh<POHeader>("LocationId", aShop.StoreA.LocationId).Single();
            Assert.Equal(aShop.Vendor.VendorCode, aHeader.VendorCode);
            PODetail aLine = aShop.Fresh<PODetail>("POId", aHeader.Id).Single();
            Assert.Equal(3m, aLine.Quantity);
            Assert.Equal(3m, aLine.QtyDue);
            Assert.Equal(6m, aHeader.Total);
            Assert.Equal(3L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        [Fact]
        public void PurchaseOrderListPrintsAnOrderAndVoidingItTakesItOffOrder()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            POHeader aHeader = aShop.MakePO(aPersMgr, 5);
            xPurchaseOrderForm aList = new xPurchaseOrderForm(aPersMgr, 0, 0, 0, 0, false);
            aList.Show();
            FocusRow(aList, "mPOHeaderGV", aHeader);
            Run(() => Click(aList, "mPrintButton"), f => false);
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx aPreview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            Assert.Contains(aShop.Item.Description, aPreview.PreviewText);
            aPreview.Close();

            List<string> aShown = Run(() => Click(aList, "mEditButton"), f => f is xPurchaseOrderEditForm && Later(f, () => Click(f, "mVoidButton")), DialogResult.Yes);
            aList.Close();

            Assert.Contains(aShown, t => t.StartsWith("If you cancel this PO"));
            Assert.Equal("Cancelled", aShop.Fresh<POHeader>("Id", aHeader.Id).Single().Status.Trim());
            Assert.Equal(0L, aShop.Qty(aShop.StoreA).OnOrderQty);
        }

        #endregion

        #region Transfers

        [Fact]
        public void TransferShippedFromOneStoreAndReceivedInAnotherMovesTheStock()
        {
            PersistenceManager aPersMgr = Start();
            Shop aShop = new Shop(aPersMgr);
            CompanySettings.Default.InvGroupId = aShop.StoreA.InvGroupId.Value;
            List<string> aShown = Run(() => xTransferEdit.CreateTransfer(aPersMgr), f => f is xTransferEdit && Later(f, () =>
            {
                Get<DevExpress.XtraEditors.LookUpEdit>(f, "mSourceLookUp").EditValue = aShop.StoreA.InvGroupId;
                Get<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreA.InvGroupId;
                Get<Control>(f, "mSkuTE").Text = aShop.Item.Sku;
                Get<Control>(f, "mQtyTE").Text = "4";
                Click(f, "mAddButton");
                Click(f, "mShipButton");
                Get<DevExpress.XtraEditors.LookUpEdit>(f, "mDestLookUp").EditValue = aShop.StoreB.InvGroupId;
                Click(f, "mShipButton");
            }), DialogResult.Yes);
            Assert.Contains("The source and destination must be different stores.", aShown);
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(0L, aShop.Qty(aShop.StoreB).LocationOHQty);
            TransferHeader aTransfer = aShop.Fresh<TransferHeader>("InvGroupIdSource", aShop.StoreA.InvGroupId.Value).Single();

            Run(() => xTransferList.ShowForm(aPersMgr), f =>
            {
                if (f is xTransferList)
                {
                    return Later(f, () =>
                    {
                        FocusRow(f, "mTransferHeaderGV", ((IEnumerable<TransferHeader>)Get<object>(f, "mTransferHeader")).Single(t => t.TransferId == aTransfer.TransferId));
                        Click(f, "mEditButton");
                        Click(f, "mCloseButton");
                    });
                }
                return f is xTransferEdit && Later(f, () => Click(f, "mReceiveButton"));
            }, DialogResult.Yes);
            Assert.Equal(6L, aShop.Qty(aShop.StoreA).LocationOHQty);
            Assert.Equal(4L, aShop.Qty(aShop.StoreB).LocationOHQty);
            Assert.True(aShop.Fresh<TransferHeader>("TransferId", aTransfer.TransferId).Single().IsReceived == true);
        }

        #endregion
    }
}
