namespace WindowsApplication2
{
    partial class xSalesSummaryByStyleGrid
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xSalesSummaryByStyleGrid
            // 
            this.Name = "xSalesSummaryByStyleGrid";
            this.Text = "xSalesSummaryByStyleGrid";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
