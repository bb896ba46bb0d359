using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Designer pieces shared by the edit forms: the Save / Cancel buttons top right, the label /
    /// editor rows, bound grids and their read-only columns.
    /// </summary>
    public static class cEditFormLayout
    {
        #region Methods

        /// <summary>Sets up the Save and Cancel buttons at the form's top right.</summary>
        public static void SetSaveCancel(SimpleButton pSave, SimpleButton pCancel, EventHandler pSaveClick, EventHandler pCancelClick)
        {
            SetButton(pSave, "mSaveButton", "Save", 12, pSaveClick);
            SetButton(pCancel, "mCancelButton", "Cancel", 44, pCancelClick);
        }

        /// <summary>Sets up a label of an editor row.</summary>
        public static LabelControl SetLabel(LabelControl pLabel, string pName, string pText, int pLeft, int pTop, int pWidth)
        {
            pLabel.Location = new Point(pLeft, pTop);
            pLabel.Size = new Size(pWidth, 18);
            pLabel.Name = pName;
            pLabel.Text = pText;
            return pLabel;
        }

        /// <summary>Sets up the editor of a row.</summary>
        public static Control SetEditor(Control pEditor, string pName, int pLeft, int pTop, int pWidth)
        {
            pEditor.Location = new Point(pLeft, pTop);
            pEditor.Size = new Size(pWidth, 20);
            pEditor.Name = pName;
            return pEditor;
        }

        /// <summary>Places a grid bound to pBS showing pView.</summary>
        public static void SetGrid(GridControl pGrid, GridView pView, System.Windows.Forms.BindingSource pBS, string pName, AnchorStyles pAnchor, int pLeft, int pTop, int pWidth, int pHeight)
        {
            pGrid.Anchor = pAnchor;
            pGrid.DataSource = pBS;
            pGrid.Location = new Point(pLeft, pTop);
            pGrid.MainView = pView;
            pGrid.Name = pName;
            pGrid.Size = new Size(pWidth, pHeight);
            pGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pView });
        }

        /// <summary>Sets up a visible read-only column at pIndex (the view's Columns.AddRange adds it).</summary>
        public static GridColumn SetReadOnlyColumn(GridColumn pColumn, string pName, string pFieldName, string pCaption, int pIndex)
        {
            pColumn.Caption = pCaption;
            pColumn.FieldName = pFieldName;
            pColumn.Name = pName;
            pColumn.OptionsColumn.AllowEdit = false;
            pColumn.Visible = true;
            pColumn.VisibleIndex = pIndex;
            return pColumn;
        }

        private static void SetButton(SimpleButton pButton, string pName, string pText, int pTop, EventHandler pClick)
        {
            pButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pButton.Location = new Point(300, pTop);
            pButton.Size = new Size(100, 26);
            pButton.Name = pName;
            pButton.Text = pText;
            pButton.Click += pClick;
        }

        #endregion
    }
}
