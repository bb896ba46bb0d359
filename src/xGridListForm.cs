// xGridListForm: the program's own form, the base of the list forms with one grid over a bottom button panel.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Holds the parts every such form has: the binding source, the button panel, the grid and its one view.
    /// The derived form's InitializeComponent lays them out (cGridFormLayout) and adds its own buttons and columns.
    /// </summary>
    public class xGridListForm : XtraForm
    {
        #region Designer fields

        protected IContainer components = null;
        protected BindingSource mBS;
        protected PanelControl mButtonPanel;
        protected GridControl mGridControl;
        protected GridView mGridView;

        #endregion

        #region Methods

        protected xGridListForm()
        {
            this.components = new Container();
            this.mBS = new BindingSource(this.components);
            this.mButtonPanel = new PanelControl();
            this.mButtonPanel.Dock = DockStyle.Bottom;
            this.mButtonPanel.Height = 40;
            this.mGridControl = new GridControl();
            this.mGridView = new GridView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Docks pPanel along the form's top with a label and the one text editor (at pEditLeft, pEditWidth wide).</summary>
        protected static void SetTopEdit(PanelControl pPanel, TextEdit pEdit, string pName, string pLabel, int pEditLeft, int pEditWidth)
        {
            pPanel.Dock = DockStyle.Top;
            pPanel.Height = 36;
            LabelControl vLabel = new LabelControl();
            vLabel.Text = pLabel;
            vLabel.Location = new Point(8, 11);
            pPanel.Controls.Add(vLabel);
            pEdit.Name = pName;
            pEdit.Location = new Point(pEditLeft, 8);
            pEdit.Size = new Size(pEditWidth, 20);
            pPanel.Controls.Add(pEdit);
        }

        /// <summary>Binds a new list to mBS and fills it with the entities pQuery finds.</summary>
        protected EntityList<T> LoadList<T>(PersistenceManager pPersMgr, IEntityQuery pQuery) where T : Entity
        {
            EntityList<T> vList = new EntityList<T>();
            mBS.DataSource = vList;
            vList.ReplaceRange(pPersMgr.GetEntities<T>(pQuery));
            return vList;
        }

        #endregion
    }
}
