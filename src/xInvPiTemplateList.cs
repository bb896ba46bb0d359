// xInvPiTemplateList: the program's own form, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xInvPiTemplateList : xGridListForm
    {
        #region Global Scope Private Variables/Objects

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Bound once in Load. LoadData refills this same list with ReplaceRange, so the grid
        /// binding is never replaced.
        /// </summary>
        private EntityList<InvPiTemplate> mTemplates;

        #endregion

        #region Methods

        /// <summary>Lists the physical-count file templates; new and edit open the template editor.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xInvPiTemplateList vForm = new xInvPiTemplateList(pPersMgr))
            {
                vForm.ShowDialog();
            }
        }

        public xInvPiTemplateList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }

        private void xInvPiTemplateList_Load(object sender, EventArgs e)
        {
            Text = CompanySettings.Default.ProgramName + " - Count Import Templates";
            // The list is bound before the first load, so every later LoadData simply refreshes
            // the bound grid.
            mTemplates = new EntityList<InvPiTemplate>();
            mBS.DataSource = mTemplates;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery vQuery = new RdbQuery(typeof(InvPiTemplate));
            // Only the current user's company's templates are loaded, ordered by name.
            vQuery.AddClause(InvPiTemplate.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            vQuery.AddOrderBy(InvPiTemplate.NameEntityColumn);
            mTemplates.ReplaceRange(mPersMgr.GetEntities<InvPiTemplate>(vQuery));
        }

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // A null template makes the editor create a new one.
            xInvPiTemplateEdit.ShowForm(mPersMgr, null);
            // The list is reloaded once the editor closes, so a newly created template shows up.
            // This happens whether or not anything was saved.
            LoadData();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Edit does nothing when no row is current.
            InvPiTemplate vTemplate = mBS.Current as InvPiTemplate;
            if (vTemplate != null)
            {
                xInvPiTemplateEdit.ShowForm(mPersMgr, vTemplate);
                // The list is reloaded after editing, so changes such as a new name or the
                // inactive flag show in the grid.
                LoadData();
            }
        }

        private void mGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the editor for the current template, the same as the Edit
            // button.
            mEditButton_Click(sender, e);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Close ends the modal dialog opened by ShowForm.
            Close();
        }

        #endregion
    }
}
