using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The small dashboard: today's sales total and receipt count, and today's ten largest sale
    /// lines, with a button to the full dashboard (xDashboardV2).
    /// </summary>
    public partial class xDashBoard : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptDetail> mTopSales;

        public xDashBoard(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Dashboard";
            mPersMgr = pPersMgr;
            mTopSales = new EntityList<ReceiptDetail>();
            mTopSalesBS.DataSource = mTopSales;
        }

        private void xDashBoard_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause("ReceiptDateTime", EntityQueryOp.GE, DateTime.Today);
            aQuery.AddClause(cPersistenceHelper.ReceiptTypeClause);

            decimal aTotal = 0;
            int aCount = 0;
            foreach (ReceiptHeader aHeader in mPersMgr.GetEntities<ReceiptHeader>(aQuery))
            {
                aTotal += cConvert.ToDecimal(aHeader.SubTotal);
                aCount++;
            }
            mTotal_TE.Text = aTotal.ToString("c2");
            mReceipts_TE.Text = aCount.ToString();

            mTopSales.ReplaceRange(new cDashTop10Items().ShowTopSales(mPersMgr));
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mFullDashboardButton_Click(object sender, EventArgs e)
        {
            xDashboardV2.ShowForm(mPersMgr);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
