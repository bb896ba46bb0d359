/*
 * Fills the Inventory page with buttons for inventory jobs through the base class's AddButton.
 * Some buttons hand RequestPage a lambda that sets one page flag; others wrap a form's static
 * opener in RunModal. Enabled and Visible states are read once, in the constructor. Only
 * InvQtyLink uses the stored bounds, reading them when clicked, so SetNewBounds can update them
 * later.
 */
using System;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The Inventory module page (toolbar Inventory button, xMainForm.ShowInventoryOptions): the
    /// jobs of the inventory menu. The bounds are those of the open-form area, passed on to the
    /// forms that open beside the main window.
    /// </summary>
    public class cInventoryOptionTabPage : cOptionTabPage
    {
        /// <summary>
        /// Written only by SetNewBounds and read only by InvQtyLink.
        /// </summary>
        private int mWidth, mHeight, mX, mY;

        public cInventoryOptionTabPage(PersistenceManager pPersMgr, int pWidth, int pHeight, int pX, int pY)
            : base(pPersMgr, "Inventory")
        {
            // Sets the bounds before any button exists, so they hold values from the start.
            SetNewBounds(pWidth, pHeight, pX, pY);

            // Allowed runs once here, so a later change in the employee's rights leaves the
            // button's state as it was.
            AddButton("Inventory List", () => RequestPage(s => s.ShowInventoryList = true))
                .Enabled = Allowed(() => cEmployee.Sec_ViewItemDetails);
            // Departments and Categories get the current company code as well as the manager; the
            // other openers get only the manager.
            AddButton("Departments", () => RunModal(() => xDepartmentsForm.DepartmentForm(mPersMgr, CurrentCompanyCode)));
            AddButton("Categories", () => RunModal(() => xCategoriesForm.CategoryForm(mPersMgr, CurrentCompanyCode)));
            AddButton("Sub-Categories", () => RunModal(() => xSubCategoryList.ShowForm(mPersMgr)));
            AddButton("Vendors", () => RequestPage(s => s.ShowVendorList = true))
                .Enabled = Allowed(() => cEmployee.Sec_VendorViewList);
            AddButton("Inventory Quantities", InvQtyLink);
            AddButton("Transfers", () => RequestPage(s => s.OpenTransferListUC = true));
            AddButton("Create Transfer", () => RunModal(() => xTransferEdit.CreateTransfer(mPersMgr)));
            AddButton("Review Transfers", () => RunModal(() => xTransferReview.ShowForm(mPersMgr)));
            AddButton("In-Transit Quantities", () => RunModal(() => cTransferQty.CreateQtyWindow(mPersMgr)));
            // Defective Transfers and Vendor Returns both depend on the same company setting.
            AddButton("Defective Transfers", () => RunModal(() => xTransferDefectList.ShowForm(mPersMgr)))
                .Visible = CompanySettings.Default.canReceiveTransferDefective;
            AddButton("Vendor Returns", () => RunModal(() => xRMAList.ShowForm(mPersMgr)))
                .Visible = CompanySettings.Default.canReceiveTransferDefective;
            AddButton("Review Physical Inventory", () => RunModal(() => xPIStoreList.ShowForm(mPersMgr)));
            AddButton("JIT Viewer", () => RunModal(() => xJITViewer.ShowForm(mPersMgr)));
        }

        /// <summary>Takes the open-form bounds again (the main window may have moved).</summary>
        public void SetNewBounds(int pWidth, int pHeight, int pX, int pY)
        {
            mWidth = pWidth;
            mHeight = pHeight;
            mX = pX;
            mY = pY;
        }

        /// <summary>The quantities window opens beside the main window, as InvQtyLink does.</summary>
        private void InvQtyLink()
        {
            // All three flags are set before the form is created.
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            CompanySettings.Default.mInOtherForm = true;
            var InvQty = new xInvQtyForm(mPersMgr, mWidth, mHeight, mX, mY);
            // Show is not modal, so this returns at once, unlike the RunModal buttons.
            InvQty.Show();
        }
    }
}
