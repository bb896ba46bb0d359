namespace WindowsApplication2 {
    partial class xWkstTotalGraph {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.mDailyTotalsBS = new System.Windows.Forms.BindingSource( this.components );
            this.mDailyTotalsLY_BS = new System.Windows.Forms.BindingSource( this.components );
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.mWeeklyTotalsBS = new System.Windows.Forms.BindingSource( this.components );
            this.mWeeklyTotalsLY_BS = new System.Windows.Forms.BindingSource( this.components );
            this.mMonthlyTotalsBS = new System.Windows.Forms.BindingSource( this.components );
            this.mMonthlyTotalsLY_BS = new System.Windows.Forms.BindingSource( this.components );
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDailyTotalsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDailyTotalsLY_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWeeklyTotalsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWeeklyTotalsLY_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMonthlyTotalsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMonthlyTotalsLY_BS)).BeginInit();
            this.SuspendLayout();
            // 
            // mDailyTotalsBS
            // 
            this.mDailyTotalsBS.DataSource = typeof( Model.WkstDailyTotal );
            // 
            // mDailyTotalsLY_BS
            // 
            this.mDailyTotalsLY_BS.DataSource = typeof( Model.WkstDailyTotal );
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Location = new System.Drawing.Point( 13, 12 );
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentDataMember = "StoreName";
            series1.DataSource = this.mDailyTotalsBS;
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Current Year";
            series1.SummaryFunction = "SUM([Total])";
            series2.ArgumentDataMember = "StoreName";
            series2.DataSource = this.mDailyTotalsLY_BS;
            sideBySideBarSeriesLabel2.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "Last Year";
            series2.SummaryFunction = "SUM([Total])";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControl1.Size = new System.Drawing.Size( 803, 606 );
            this.chartControl1.TabIndex = 0;
            // 
            // mWeeklyTotalsBS
            // 
            this.mWeeklyTotalsBS.DataSource = typeof( Model.WkstWeeklyTotal );
            // 
            // mWeeklyTotalsLY_BS
            // 
            this.mWeeklyTotalsLY_BS.DataSource = typeof( Model.WkstWeeklyTotal );
            // 
            // mMonthlyTotalsBS
            // 
            this.mMonthlyTotalsBS.DataSource = typeof( Model.WkstMothlyTotal );
            // 
            // mMonthlyTotalsLY_BS
            // 
            this.mMonthlyTotalsLY_BS.DataSource = typeof( Model.WkstMothlyTotal );
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point( 822, 12 );
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size( 75, 23 );
            this.mCloseButton.TabIndex = 2;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler( this.mCloseButton_Click );
            // 
            // xWkstTotalGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 909, 630 );
            this.Controls.Add( this.mCloseButton );
            this.Controls.Add( this.chartControl1 );
            this.Name = "xWkstTotalGraph";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xWkstTotalGraph";
            this.Load += new System.EventHandler( this.xWkstTotalGraph_Load );
            ((System.ComponentModel.ISupportInitialize)(this.mDailyTotalsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDailyTotalsLY_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWeeklyTotalsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWeeklyTotalsLY_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMonthlyTotalsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMonthlyTotalsLY_BS)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.BindingSource mDailyTotalsBS;
        private System.Windows.Forms.BindingSource mDailyTotalsLY_BS;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.BindingSource mWeeklyTotalsBS;
        private System.Windows.Forms.BindingSource mWeeklyTotalsLY_BS;
        private System.Windows.Forms.BindingSource mMonthlyTotalsBS;
        private System.Windows.Forms.BindingSource mMonthlyTotalsLY_BS;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;

    }
}
