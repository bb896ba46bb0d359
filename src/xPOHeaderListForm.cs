/*
 * Base class for the purchase order list windows: a DevExpress grid bound through a BindingSource
 * to an EntityList of POHeader, plus a Close button. A concrete list calls BeginListLayout, adds
 * its own columns and buttons to Controls, then calls FinishListLayout, and only after that
 * InitList, because InitList writes to the BindingSource that BeginListLayout creates. On Load, a
 * top-level window applies the stored size and position, hides nothing, and calls the abstract
 * LoadData to fill the list. GetFocusedHeader maps the grid's focused row back to the entity list,
 * and closing a top-level window clears CompanySettings.Default.mInOtherForm.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Shared part of the purchase order lists (xPurchaseOrderForm, xReceivingForm): the order grid with
    /// its first columns, the Close button, the window's placement and the focused order.
    /// </summary>
    public abstract class xPOHeaderListForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        protected PersistenceManager mPersMgr;
        protected EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Placement given to InitList and applied in ListForm_Load; a width or height of zero or
        /// less keeps the designer's ClientSize.
        /// </summary>
        protected int mWidth;
        protected int mHeight;
        protected int mX;
        protected int mY;

        protected System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource mPOHeaderBS;
        protected DevExpress.XtraGrid.GridControl mPOHeaderGC;
        protected DevExpress.XtraGrid.Views.Grid.GridView mPOHeaderGV;
        protected DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        protected DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        protected DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        protected DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        protected DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        protected DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        protected DevExpress.XtraEditors.SimpleButton mCloseButton;

        #endregion

        #region Methods

        /// <summary>Fetches the orders again and refills the grid.</summary>
        public abstract void LoadData();

        /// <summary>Keeps the window's placement and the data manager, titles the window and binds the order list.</summary>
        protected void InitList(PersistenceManager pPersMgr, int w, int h, int x, int y, string pTitle)
        {
            mPersMgr = pPersMgr;
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;
            this.Text = CompanySettings.Default.ProgramName + " - " + pTitle;
            mPOHeader = new EntityList<POHeader>();
            // This replaces the typeof(POHeader) schema set in BeginListLayout with an empty list
            // for LoadData to fill; mPOHeaderBS is null until BeginListLayout has run.
            mPOHeaderBS.DataSource = mPOHeader;
        }

        protected POHeader GetFocusedHeader()
        {
            // A row handle is a position in the view, which can differ from the list index once
            // the grid is sorted or filtered, so it is converted first; any index outside the
            // list, as when no row is focused, gives null.
            int aIndex = mPOHeaderGV.GetDataSourceRowIndex(mPOHeaderGV.FocusedRowHandle);
            if (aIndex >= 0 && aIndex < mPOHeader.Count)
                return mPOHeader[aIndex];
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Designer part shared by the lists: makes the order grid with its first six columns and the
        /// Close button; the list adds its own columns and buttons, then calls FinishListLayout.
        /// </summary>
        protected void BeginListLayout()
        {
            // The container owns the BindingSource, so Dispose(bool) releases it through
            // components.
            this.components = new System.ComponentModel.Container();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPOHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPOHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPOHeaderGC, mPOHeaderGV
            // 
            cGridFormLayout.SetSideGrid(this.mPOHeaderGC, this.mPOHeaderGV, this.mPOHeaderBS, "mPOHeaderGC", "mPOHeaderGV");
            // The field names must match POHeader property names for the columns to show data.
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colPoNumFull, "PoNumFull", "PO Number");
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colLocationId, "LocationId", "Location");
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colStoreName, "StoreName", "Store");
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colVendorCode, "VendorCode", "Vendor");
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colVendorName, "VendorName", "Vendor Name");
            cGridFormLayout.AddReadOnlyColumn(this.mPOHeaderGV, this.colOrderDateTime, "OrderDateTime", "Order Date");
        }

        /// <summary>
        /// Ends the shared layout: the Close button under the list's buttons (which the list has added
        /// to Controls already), the grid, the window's size, name and caption and its Load/FormClosed handlers.
        /// </summary>
        protected void FinishListLayout(string pName, string pText)
        {
            // The button is wired to mCloseButton_Click here, and it is added to Controls after
            // the list's own buttons.
            cGridFormLayout.SetSideButton(this.mCloseButton, "mCloseButton", "Close", 156, 5, this.mCloseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPOHeaderGC);
            this.Name = pName;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = pText;
            // Both handlers are hooked only here, so a list that skips FinishListLayout never
            // calls LoadData and never resets mInOtherForm.
            this.Load += new System.EventHandler(this.ListForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ListForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        private void ListForm_Load(object sender, EventArgs e)
        {
            // A window hosted inside another control keeps the size and place its host gives it.
            if (this.TopLevel)
            {
                if (mWidth > 0) this.Width = mWidth;
                if (mHeight > 0) this.Height = mHeight;
                // The position is used only when x is zero or more and y is above zero; for
                // example (0, 0) keeps the centred start position while (0, 10) moves the window.
                if (mX >= 0 && mY > 0) this.Location = new System.Drawing.Point(mX, mY);
            }
            // Hosted in a main-window tab page the page is left through the main window.
            mCloseButton.Visible = this.TopLevel;
            // LoadData runs on every Load, after the Close button's visibility is set.
            LoadData();
        }

        private void ListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a top-level window clears the flag; a hosted list leaves it as it is.
            if (this.TopLevel)
                CompanySettings.Default.mInOtherForm = false;
        }

        protected void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
