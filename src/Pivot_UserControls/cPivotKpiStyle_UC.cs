/*
 * Fills a grid with distinct style definitions derived from active inventory. The constructor
 * stores the persistence manager and binds mStyleListBS, which feeds the grid, to an ArrayList.
 * LoadForm then loads active inventory into mInventory, and FindStyles builds one cStyleDefinition
 * per row, adding it only when no equal entry is already in the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotKpiStyle_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr;
        private EntityList<Inventory> mInventory;
        private System.Collections.ArrayList mStyleList;

        public cPivotKpiStyle_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            mPersMgr = pPersMgr;
            // This must run after InitializeComponent, because mStyleListBS is created there.
            ConfigureBindingSources();
        }
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();

            mStyleList = new System.Collections.ArrayList();
            // The grid shows whatever FindStyles later adds to this list.
            mStyleListBS.DataSource = mStyleList;
        }
        public void LoadForm()
        {
            LoadData();
            FindStyles();
        }
        private void LoadData()
        {
            mInventory.ReplaceRange(cPersistenceHelper.GetInventory_Active(mPersMgr));
        }
        private void FindStyles()
        {
            cStyleDefinition tStyle;
            foreach (Inventory tData in mInventory)
            {
                tStyle = new cStyleDefinition(tData);
                // ArrayList.Contains compares with Equals, so cStyleDefinition's own equality
                // decides what counts as a duplicate style.
                if (!mStyleList.Contains(tStyle))
                {
                    mStyleList.Add(tStyle);
                }
            }
        }
        }
}
