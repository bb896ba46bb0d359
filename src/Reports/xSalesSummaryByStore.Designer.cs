namespace WindowsApplication2.Reports
{
    partial class xSalesSummaryByStore
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xSalesSummaryByStore
            // 
            this.Name = "xSalesSummaryByStore";
            this.Text = "xSalesSummaryByStore";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
