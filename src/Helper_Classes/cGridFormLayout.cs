// cGridFormLayout: the program's own helper, shared by the designer parts of the grid forms with a button panel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace WindowsApplication2.Helper_Classes
{
    public static class cGridFormLayout
    {
        #region Methods

        /// <summary>Puts a button on the bottom panel at pLeft, wired to pClick.</summary>
        public static SimpleButton AddButton(PanelControl pPanel, SimpleButton pButton, string pName, string pText, int pLeft, int pWidth, EventHandler pClick)
        {
            pButton.Name = pName;
            pButton.Text = pText;
            pButton.Location = new Point(pLeft, 8);
            pButton.Size = new Size(pWidth, 23);
            pButton.Click += pClick;
            pPanel.Controls.Add(pButton);
            return pButton;
        }

        /// <summary>Fills the form with the grid (mGridControl) showing pBS in its one view (mGridView).</summary>
        public static void BindGrid(GridControl pGrid, GridView pView, BindingSource pBS, bool pEditable)
        {
            pGrid.Dock = DockStyle.Fill;
            pGrid.DataSource = pBS;
            pGrid.MainView = pView;
            pGrid.ViewCollection.Add(pView);
            pGrid.Name = "mGridControl";
            pView.GridControl = pGrid;
            pView.Name = "mGridView";
            pView.OptionsView.ShowGroupPanel = false;
            pView.OptionsBehavior.Editable = pEditable;
        }

        /// <summary>Adds a visible column (named "col" + field name) after the view's other columns.</summary>
        public static GridColumn AddColumn(GridView pView, GridColumn pColumn, string pFieldName, string pCaption, int pWidth)
        {
            pColumn.FieldName = pFieldName;
            pColumn.Caption = pCaption;
            pColumn.Name = "col" + pFieldName;
            pColumn.Visible = true;
            pColumn.VisibleIndex = pView.Columns.Count;
            pColumn.Width = pWidth;
            pView.Columns.Add(pColumn);
            return pColumn;
        }

        /// <summary>Adds pFirst then pSecond (the docked grid or panel, then the button panel) and sets the form's size, name and caption.</summary>
        public static void FinishForm(Form pForm, Control pFirst, Control pSecond, int pWidth, int pHeight, string pName, string pText)
        {
            pForm.Controls.Add(pFirst);
            pForm.Controls.Add(pSecond);
            pForm.AutoScaleDimensions = new SizeF(6F, 13F);
            pForm.AutoScaleMode = AutoScaleMode.Font;
            pForm.ClientSize = new Size(pWidth, pHeight);
            pForm.Name = pName;
            pForm.StartPosition = FormStartPosition.CenterScreen;
            pForm.Text = pText;
        }

        /// <summary>Places the grid (anchored on all sides, buttons to its right) showing pBS in its one view.</summary>
        public static void SetSideGrid(GridControl pGrid, GridView pView, BindingSource pBS, string pGridName, string pViewName)
        {
            pGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pGrid.DataSource = pBS;
            pGrid.Location = new Point(12, 12);
            pGrid.MainView = pView;
            pGrid.Name = pGridName;
            pGrid.Size = new Size(740, 536);
            pGrid.TabIndex = 0;
            pGrid.ViewCollection.Add(pView);
            pView.GridControl = pGrid;
            pView.Name = pViewName;
            pView.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>Adds a visible read-only column (named "col" + field name) after the view's other columns.</summary>
        public static GridColumn AddReadOnlyColumn(GridView pView, GridColumn pColumn, string pFieldName, string pCaption)
        {
            pColumn.Caption = pCaption;
            pColumn.FieldName = pFieldName;
            pColumn.Name = "col" + pFieldName;
            pColumn.OptionsColumn.AllowEdit = false;
            pColumn.Visible = true;
            pColumn.VisibleIndex = pView.Columns.Count;
            pView.Columns.Add(pColumn);
            return pColumn;
        }

        /// <summary>Sets up a button of the column right of the grid (top-right anchored, at pTop).</summary>
        public static SimpleButton SetSideButton(SimpleButton pButton, string pName, string pText, int pTop, int pTabIndex, EventHandler pClick)
        {
            pButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pButton.Location = new Point(760, pTop);
            pButton.Name = pName;
            pButton.Size = new Size(88, 30);
            pButton.TabIndex = pTabIndex;
            pButton.Text = pText;
            pButton.Click += pClick;
            return pButton;
        }

        #endregion
    }
}
