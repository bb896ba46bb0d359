namespace WindowsApplication2
{
    partial class xSwitchUserUC
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Text = "Switch User: enter Username and Password";
            // 
            // xSwitchUserUC
            // 
            this.Name = "xSwitchUserUC";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
