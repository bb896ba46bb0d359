namespace WindowsApplication2
{
    partial class xLoginFormUC
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // xLoginFormUC
            // 
            this.Name = "xLoginFormUC";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
