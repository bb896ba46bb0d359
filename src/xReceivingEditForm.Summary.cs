namespace WindowsApplication2
{
    public partial class xReceivingEditForm
    {
        /// <summary>
        /// The grid defines no custom summaries, so the default totals stand.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }
    }
}
