/*
 * Lists the current company's referral types by name in an editable one-column grid. The grid is
 * bound through a BindingSource to an entity list that stays empty until LoadForm queries it. New
 * adds an entity stamped with the company code and a placeholder name, then focuses it. Delete
 * calls Delete on the focused entity after confirmation. Save calls cSetupForms.SaveChanges and,
 * only when that returns true, reloads the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// Main-window page with the referral types customers are asked about ("how did you hear of
    /// us"), edited in place.
    /// </summary>
    public class cReferalTypeTabPage : DevExpress.XtraTab.XtraTabPage
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReferalType> mReferalType = new EntityList<ReferalType>();
        private BindingSource mReferalTypeBS = new BindingSource();
        private GridControl mReferalTypeGC = new GridControl();
        private GridView mReferalTypeGV;
        private GridColumn colReferalName = new GridColumn();

        public cReferalTypeTabPage(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            this.Text = "Referral Types";

            mReferalTypeGV = new GridView(mReferalTypeGC);
            colReferalName.Caption = "Referral Type";
            colReferalName.FieldName = "ReferalName";
            colReferalName.Visible = true;
            colReferalName.VisibleIndex = 0;
            mReferalTypeGV.Columns.Add(colReferalName);
            mReferalTypeGV.OptionsView.ShowGroupPanel = false;
            mReferalTypeGC.MainView = mReferalTypeGV;
            mReferalTypeBS.DataSource = mReferalType;
            mReferalTypeGC.DataSource = mReferalTypeBS;
            mReferalTypeGC.Location = new System.Drawing.Point(12, 12);
            mReferalTypeGC.Size = new System.Drawing.Size(400, 400);
            mReferalTypeGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Controls.Add(mReferalTypeGC);

            AddButton("New", 12, mNewButton_Click);
            AddButton("Delete", 44, mDeleteButton_Click);
            AddButton("Save", 76, mSaveButton_Click);
        }

        /// <summary>
        /// Stacks the action buttons in one column at x=424, just right of the grid, which starts
        /// at x=12 and is 400 wide (ending at 412). The tops 12, 44 and 76 leave 6 pixels between
        /// the 26-high buttons.
        /// </summary>
        private void AddButton(string pText, int pTop, EventHandler pClick)
        {
            SimpleButton aButton = new SimpleButton();
            aButton.Text = pText;
            aButton.Location = new System.Drawing.Point(424, pTop);
            aButton.Size = new System.Drawing.Size(100, 26);
            aButton.Click += pClick;
            this.Controls.Add(aButton);
        }

        public void LoadForm()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReferalType));
            aQuery.AddClause(ReferalTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            aQuery.AddOrderBy(ReferalTypeDataRow.ReferalNameEntityColumn);
            mReferalType.ReplaceRange(mPersMgr.GetEntities<ReferalType>(aQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            ReferalType aType = cSetupForms.NewEntity<ReferalType>(mPersMgr, ReferalTypeDataRow.IdEntityColumn);
            // The company code makes the new row match the filter LoadForm uses, so it reappears
            // after the reload that follows a save.
            aType.CompanyCode = CommonUser.CurrentUser.CompanyCode;
            aType.ReferalName = "New Referral Type";
            mReferalType.Add(aType);
            // The new entity was appended last, so RowCount - 1 targets it while the grid keeps
            // list order. For example, with 5 existing types the new one is row handle 5.
            mReferalTypeGV.FocusedRowHandle = mReferalTypeGV.RowCount - 1;
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            ReferalType aType = cSetupForms.Focused(mReferalTypeGV, mReferalType);
            // A null result (no focused row) skips the prompt. Otherwise the type's name goes into
            // the confirmation text.
            if (aType != null && cSetupForms.ConfirmDelete("referral type " + aType.ReferalName))
            {
                aType.Delete();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cSetupForms.SaveChanges(mPersMgr))
            {
                LoadForm();
            }
        }
    }
}
