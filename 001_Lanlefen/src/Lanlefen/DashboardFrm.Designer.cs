namespace Quaberen
{
    partial class DashboardFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chartDailySales = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartTopStuff = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartFactorTypes = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.chartDailySales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopStuff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFactorTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDailySales
            // 
            this.chartDailySales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            chartArea1.Area3DStyle.Inclination = 20;
            chartArea1.Area3DStyle.Rotation = 20;
            chartArea1.Area3DStyle.WallWidth = 5;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.Name = "ChartArea1";
            this.chartDailySales.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 11.37441F;
            legend1.Position.Width = 25.5814F;
            legend1.Position.X = 71.4186F;
            legend1.Position.Y = 3F;
            this.chartDailySales.Legends.Add(legend1);
            this.chartDailySales.Location = new System.Drawing.Point(335, 247);
            this.chartDailySales.Name = "chartDailySales";
            this.chartDailySales.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Color = System.Drawing.Color.OrangeRed;
            series1.IsValueShownAsLabel = true;
            series1.LabelFormat = "N0";
            series1.Legend = "Legend1";
            series1.LegendText = "فروش";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Color = System.Drawing.Color.ForestGreen;
            series2.Enabled = false;
            series2.LabelFormat = "N0";
            series2.Legend = "Legend1";
            series2.LegendText = "خرید";
            series2.Name = "Series2";
            this.chartDailySales.Series.Add(series1);
            this.chartDailySales.Series.Add(series2);
            this.chartDailySales.Size = new System.Drawing.Size(345, 212);
            this.chartDailySales.TabIndex = 0;
            this.chartDailySales.Text = "chartDailySales";
            // 
            // chartTopStuff
            // 
            this.chartTopStuff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            chartArea2.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.All;
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 94F;
            chartArea2.Position.Width = 47.98006F;
            chartArea2.Position.X = 6F;
            chartArea2.Position.Y = 6F;
            this.chartTopStuff.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.chartTopStuff.Legends.Add(legend2);
            this.chartTopStuff.Location = new System.Drawing.Point(12, 12);
            this.chartTopStuff.Name = "chartTopStuff";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series3.IsValueShownAsLabel = true;
            series3.LabelFormat = "N0";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            series3.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            this.chartTopStuff.Series.Add(series3);
            this.chartTopStuff.Size = new System.Drawing.Size(668, 229);
            this.chartTopStuff.TabIndex = 1;
            this.chartTopStuff.Text = "chartTopStuff";
            // 
            // chartFactorTypes
            // 
            chartArea3.Name = "ChartArea1";
            this.chartFactorTypes.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chartFactorTypes.Legends.Add(legend3);
            this.chartFactorTypes.Location = new System.Drawing.Point(12, 247);
            this.chartFactorTypes.Name = "chartFactorTypes";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pyramid;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.chartFactorTypes.Series.Add(series4);
            this.chartFactorTypes.Size = new System.Drawing.Size(317, 212);
            this.chartFactorTypes.TabIndex = 2;
            this.chartFactorTypes.Text = "chartFactorTypes";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(36, 29);
            this.progressBar1.MarqueeAnimationSpeed = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(201, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 9;
            this.progressBar1.Visible = false;
            // 
            // DashboardFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.chartFactorTypes);
            this.Controls.Add(this.chartTopStuff);
            this.Controls.Add(this.chartDailySales);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DashboardFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "داشبورد";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Dashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartDailySales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopStuff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFactorTypes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chartDailySales;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTopStuff;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartFactorTypes;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
