/*
 * Shows a modal bar chart comparing current-year and last-year totals per store, with the bars on
 * StoreName and the values as SUM([Total]) as the designer sets them. Each of the three
 * constructors takes one kind of list: daily, weekly or monthly. It binds the two lists to that
 * kind's pair of BindingSources and points the "Current Year" and "Last Year" series at them. The
 * matching static ShowForm overload builds the form, shows it as a dialog and disposes it
 * afterwards.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2 {
    public partial class xWkstTotalGraph : DevExpress.XtraEditors.XtraForm {
        #region
        private PersistenceManager          mPersMgr;
        /// <summary>
        /// Only the pair matching the constructor that was called is set on an instance; the other
        /// two pairs stay null.
        /// </summary>
        private EntityList<WkstDailyTotal>  mDailyTotals;
        private EntityList<WkstDailyTotal>  mDailyTotalsLY;
        private EntityList<WkstWeeklyTotal> mWeeklyTotals;
        private EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;
        private EntityList<WkstMothlyTotal> mMonthlyTotals;
        private EntityList<WkstMothlyTotal> mMonthlyTotalsLY;
        #endregion

        public xWkstTotalGraph( PersistenceManager         pPersMgr, 
                                EntityList<WkstDailyTotal> currentYear, 
                                EntityList<WkstDailyTotal> lastYear ) {
            // Must run before the assignments below, because it creates the BindingSources and the
            // chart they use.
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;
            Text += " - Daily Totals, Current versus Last Year";

            mPersMgr     = pPersMgr;
            mDailyTotals = currentYear;
            mDailyTotalsLY = lastYear;

            // Replacing the design-time type with the live list is what feeds rows to the series,
            // since the designer binds each series to a BindingSource and not to the list.
            mDailyTotalsBS.DataSource   = mDailyTotals;
            mDailyTotalsLY_BS.DataSource = mDailyTotalsLY;

            // Any exception from looking up a series by name or setting its source is discarded.
            // The series then keep whatever sources InitializeComponent gave them.
            try {
                chartControl1.Series["Current Year"].DataSource = mDailyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mDailyTotalsLY_BS;
            }
            catch {
            }
        }
        public xWkstTotalGraph( PersistenceManager          pPersMgr, 
                                EntityList<WkstWeeklyTotal> currentYear,
                                EntityList<WkstWeeklyTotal> lastYear ) {
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;
            Text += " - Weekly Totals, Current versus Last Year";
            mPersMgr      = pPersMgr;
            mWeeklyTotals = currentYear;
            mWeeklyTotalsLY = lastYear;

            mWeeklyTotalsBS.DataSource   = mWeeklyTotals;
            mWeeklyTotalsLY_BS.DataSource = mWeeklyTotalsLY;

            try {
                // The designer binds both series to the daily sources, so this reassignment is
                // what makes the weekly data appear.
                chartControl1.Series["Current Year"].DataSource = mWeeklyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mWeeklyTotalsLY_BS;
            }
            catch {
            }
        }
        public xWkstTotalGraph( PersistenceManager          pPersMgr, 
                                EntityList<WkstMothlyTotal> currentYear,
                                EntityList<WkstMothlyTotal> lastYear, string pRange ) {
            InitializeComponent();

            Text = CompanySettings.Default.ProgramName;
            // For example, pRange "Monthly" gives "<ProgramName> - Monthly Totals, Current versus
            // Last Year".
            Text = Text + " - " + pRange + " Totals, Current versus Last Year";
            mPersMgr     = pPersMgr;
            mMonthlyTotals = currentYear;
            mMonthlyTotalsLY = lastYear;

            mMonthlyTotalsBS.DataSource = mMonthlyTotals;
            mMonthlyTotalsLY_BS.DataSource = mMonthlyTotalsLY;

            try {
                chartControl1.Series["Current Year"].DataSource = mMonthlyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mMonthlyTotalsLY_BS;
            }
            catch {
            }
            }
        /// <summary>
        /// ShowDialog blocks until the form closes, and a form shown modally is not disposed on
        /// close, so Dispose is called explicitly.
        /// </summary>
        public static void ShowForm( PersistenceManager         pPersMgr,
                                     EntityList<WkstDailyTotal> currentYear,
                                     EntityList<WkstDailyTotal> lastYear ) {
            xWkstTotalGraph lForm = new xWkstTotalGraph( pPersMgr, currentYear, lastYear );
            lForm.ShowDialog();
            lForm.Dispose();
        }
        public static void ShowForm( PersistenceManager          pPersMgr,
                                     EntityList<WkstWeeklyTotal> currentYear,
                                     EntityList<WkstWeeklyTotal> lastYear ) {
            xWkstTotalGraph lForm = new xWkstTotalGraph( pPersMgr, currentYear, lastYear );
            lForm.ShowDialog();
            lForm.Dispose();
        }
        public static void ShowForm( PersistenceManager          pPersMgr,
                                     EntityList<WkstMothlyTotal> currentYear,
                                     EntityList<WkstMothlyTotal> lastYear,
                                     string pRange ) {
            xWkstTotalGraph lForm = new xWkstTotalGraph( pPersMgr, currentYear, lastYear,pRange );
            lForm.ShowDialog();
            lForm.Dispose();
        }
        private void xWkstTotalGraph_Load(object sender, EventArgs e) {

        }
        private void mCloseButton_Click(object sender, EventArgs e) {
            // Closing ends the ShowDialog call in ShowForm, which then disposes the form.
            Close();
        }
    }
}
