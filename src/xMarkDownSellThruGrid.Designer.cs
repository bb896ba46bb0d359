namespace WindowsApplication2
{
    partial class xMarkDownSellThruGrid
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xMarkDownSellThruGrid
            // 
            this.Name = "xMarkDownSellThruGrid";
            this.Text = "xMarkDownSellThruGrid";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
