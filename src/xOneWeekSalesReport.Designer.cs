namespace WindowsApplication2
{
    partial class xOneWeekSalesReport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xOneWeekSalesReport
            // 
            this.Name = "xOneWeekSalesReport";
            this.Text = "xOneWeekSalesReport";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
