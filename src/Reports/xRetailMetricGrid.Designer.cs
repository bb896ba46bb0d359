namespace WindowsApplication2.Reports
{
    partial class xRetailMetricGrid
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xRetailMetricGrid
            // 
            this.Name = "xRetailMetricGrid";
            this.Text = "xRetailMetricGrid";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
