using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Shared part of the code lists edited in a grid (xDepartmentsForm, xCategoriesForm, xVendorsForm):
    /// the grid, the New / Save / Close buttons, saving and asking to save on close.
    /// </summary>
    public abstract class xCodeListForm : xGridListForm
    {
        #region Fields

        protected PersistenceManager mPersMgr;

        protected DevExpress.XtraEditors.SimpleButton mNewButton;
        protected DevExpress.XtraEditors.SimpleButton mSaveButton;
        protected DevExpress.XtraEditors.SimpleButton mCloseButton;

        #endregion

        #region Methods

        /// <summary>Adds a row to the list.</summary>
        protected abstract void mNewButton_Click(object sender, EventArgs e);

        /// <summary>Fills in what follows from the edited rows before they are saved.</summary>
        protected virtual void BeforeSave()
        {
        }

        /// <summary>Leaves the list once the changes are saved or dropped.</summary>
        protected virtual void CloseList()
        {
            DialogResult = DialogResult.OK;
        }

        protected void mSaveButton_Click(object sender, EventArgs e)
        {
            Validate();
            mBS.EndEdit();
            BeforeSave();
            cPersMgrSave.SaveAllChanges(mPersMgr);
        }

        protected void mCloseButton_Click(object sender, EventArgs e)
        {
            if (cPersMgrSave.AskToSave(mPersMgr, Text))
            {
                mSaveButton_Click(sender, e);
            }
            CloseList();
        }

        #endregion

        #region Layout

        /// <summary>Designer part shared by the lists: New, Save and Close on the base form's button panel, and the bound grid.</summary>
        protected void BeginListLayout()
        {
            this.mNewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            cGridFormLayout.AddButton(this.mButtonPanel, this.mNewButton, "mNewButton", "New", 8, 80, this.mNewButton_Click);
            cGridFormLayout.AddButton(this.mButtonPanel, this.mSaveButton, "mSaveButton", "Save", 94, 80, this.mSaveButton_Click);
            cGridFormLayout.AddButton(this.mButtonPanel, this.mCloseButton, "mCloseButton", "Close", 180, 80, this.mCloseButton_Click);
            cGridFormLayout.BindGrid(this.mGridControl, this.mGridView, this.mBS, true);
        }

        /// <summary>Ends the shared layout once the list has added its columns.</summary>
        protected void FinishListLayout(int pWidth, int pHeight, string pName, string pText)
        {
            cGridFormLayout.FinishForm(this, this.mGridControl, this.mButtonPanel, pWidth, pHeight, pName, pText);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
