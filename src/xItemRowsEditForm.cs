using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Shared part of the grids of rows kept for one inventory item (xInvKitEdit, xPackagesGroupEdit):
    /// the item, the grid with its Id column, the Save and Cancel buttons.
    /// </summary>
    public abstract class xItemRowsEditForm : xGridListForm
    {
        #region Fields

        protected PersistenceManager mPersMgr;
        protected Inventory mItem;

        protected DevExpress.XtraEditors.SimpleButton mSaveButton;
        protected DevExpress.XtraEditors.SimpleButton mCancelButton;
        protected DevExpress.XtraGrid.Columns.GridColumn colId;

        #endregion

        #region Methods

        protected xItemRowsEditForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            mPersMgr = pPersMgr;
            mItem = pItem;
        }

        /// <summary>Titles the window with the program, pTitle and the item's description.</summary>
        protected void SetTitle(string pTitle)
        {
            Text = CompanySettings.Default.ProgramName + " - " + pTitle;
            Text += " - " + mItem.Description;
        }

        protected void mSaveButton_Click(object sender, EventArgs e)
        {
            Validate();
            mBS.EndEdit();
            if (cPersMgrSave.SaveAllChanges(mPersMgr))
            {
                DialogResult = DialogResult.OK;
            }
        }

        protected void mCancelButton_Click(object sender, EventArgs e)
        {
            mPersMgr.RejectChanges();
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Layout

        /// <summary>Designer part shared by the forms: makes Save, Cancel and the Id column (the base form holds the binding, button panel and grid).</summary>
        protected void BeginRowsLayout()
        {
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
        }

        /// <summary>Places Save and Cancel from pSaveLeft on (after the form's own buttons), binds the grid and adds the Id column.</summary>
        protected void BindRowsGrid(int pSaveLeft)
        {
            cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", pSaveLeft, 80, this.mSaveButton_Click);
            cGridFormLayout.AddButton(this.mButtonPanel, this.mCancelButton, "mCancelButton", "Cancel", pSaveLeft + 86, 80, this.mCancelButton_Click);
            cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
            cGridFormLayout.AddColumn(this.mGridView, this.colId, "Id", "Id", 60).OptionsColumn.AllowEdit = false;
        }

        /// <summary>Ends the shared layout once the form has added its columns.</summary>
        protected void FinishRowsLayout(int pWidth, int pHeight, string pName, string pText)
        {
            cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, pWidth, pHeight, pName, pText);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
