/*
 * On load, builds a bar chart in code with one series of twelve labelled points, hides its legend,
 * adds a title and docks it to fill the form. This chart is a new local control, separate from the
 * designer's pie-chart field chartControl1, which also stays in the form's Controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace QuateRio.View
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            // Runs the designer setup, which also wires Form2_Load to the Load event.
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // This local name hides the chartControl1 field, so nothing below changes the
            // designer's chart.
            ChartControl chartControl1;
            Series series1;
            chartControl1 = new ChartControl();
            series1 = new DevExpress.XtraCharts.Series("Side-by-Side Bar Series 1", ViewType.Bar);
            // Each point pairs an argument label with a one-element value array, and bars appear
            // in the order the points are added.
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("A", new double[] { 10.0 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("B", new double[] { 12 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("C", new double[] { 14 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("D", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("E", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("F", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("9am", new double[] { 17.5 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("H", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("I", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("J", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("K", new double[] { 17 }));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("L", new double[] { 17 }));
            chartControl1.Series.Add(series1);
            chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ChartTitle chartTitle1 = new ChartTitle();
            chartTitle1.Text = "Side-by-Side Bar Chart";
            chartControl1.Titles.Add(chartTitle1);
            chartControl1.Dock = DockStyle.Fill;
            this.Controls.Add(chartControl1);
        }
    }
}
