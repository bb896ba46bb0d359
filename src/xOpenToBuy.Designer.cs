namespace WindowsApplication2
{
    partial class xOpenToBuy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mGridControl2 = new DevExpress.XtraGrid.GridControl();
            this.mGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridView2)).BeginInit();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGridControl1
            // 
            this.mGridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGridControl1.MainView = this.mGridView1;
            this.mGridControl1.Name = "mGridControl1";
            this.mGridControl1.Size = new System.Drawing.Size(900, 200);
            this.mGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mGridView1});
            // 
            // mGridView1
            // 
            this.mGridView1.GridControl = this.mGridControl1;
            this.mGridView1.Name = "mGridView1";
            this.mGridView1.OptionsBehavior.Editable = false;
            // 
            // mGridControl2
            // 
            this.mGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridControl2.MainView = this.mGridView2;
            this.mGridControl2.Name = "mGridControl2";
            this.mGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mGridView2});
            // 
            // mGridView2
            // 
            this.mGridView2.GridControl = this.mGridControl2;
            this.mGridView2.Name = "mGridView2";
            this.mGridView2.OptionsBehavior.Editable = false;
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Controls.Add(this.mCloseButton);
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(900, 40);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(813, 8);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xOpenToBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.mGridControl2);
            this.Controls.Add(this.mGridControl1);
            this.Controls.Add(this.mButtonPanel);
            this.Name = "xOpenToBuy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xOpenToBuy";
            this.Load += new System.EventHandler(this.xOpenToBuy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridView2)).EndInit();
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView1;
        private DevExpress.XtraGrid.GridControl mGridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView2;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
