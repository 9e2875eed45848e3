// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships only as an empty
// shell. It holds just the types and members that the program calls and hands the drawing to
// ZedGraph: Line and Spline series are drawn as lines, Column series as labelled bars.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }
    public enum LabelAutoFitStyles { None, LabelsAngleStep30 }
    public enum LegendStyle { Column, Row, Table }
    public enum ChartColorPalette { None }
    public enum SeriesChartType { Column, Line, Spline }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Every chart that is created is kept in this one static list, so a change to any axis,
        /// legend or point redraws all open charts. In the library, only the chart that owns the
        /// changed element is invalidated.
        /// </summary>
        static readonly List<Chart> alle = new List<Chart>();

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            alle.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Every change of points, axes or legend texts redraws the charts.
        internal static void Changed()
        {
            foreach (Chart chart in alle)
                chart.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            alle.Remove(this);
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Zeichne(e.Graphics);
        }

        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Bitmap bild = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bild))
                    Zeichne(g);
                bild.Save(imageFileName, format);
            }
        }

        void Zeichne(Graphics g)
        {
            GraphPane pane = new GraphPane(new RectangleF(0, 0, Width, Height), "", "", "");
            pane.IsFontsScaled = false;
            pane.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            // Only the first chart area and the first legend are drawn, and the ChartArea and
            // Legend names set on a series are ignored. The library draws every area and legend
            // and places each series by those names.
            ChartArea area = ChartAreas[0];
            Uebernimm(area.AxisX, pane.XAxis);
            Uebernimm(area.AxisY, pane.YAxis);
            Legend legend = Legends.Count > 0 ? Legends[0] : new Legend();
            pane.Legend.Position = LegendPos.Right;
            pane.Legend.FontSpec.Family = legend.Font.Name;
            pane.Legend.FontSpec.Size = legend.Font.SizeInPoints;
            if (legend.Title != "")
                pane.AddCurve(legend.Title, new PointPairList(), Color.Black, SymbolType.None).Line.IsVisible = false;

            foreach (Series series in Series)
            {
                if (series.Points.Count == 0)
                    continue;
                PointPairList punkte = new PointPairList();
                foreach (DataPoint punkt in series.Points)
                    punkte.Add(punkt.XValue, punkt.YValues[0]);
                CurveItem kurve;
                if (series.ChartType == SeriesChartType.Column)
                {
                    kurve = pane.AddBar(series.LegendText, punkte, series.Color);
                    ((BarItem)kurve).Bar.Fill = new Fill(series.Color);
                    pane.XAxis.Type = AxisType.Text;
                    // A column series switches the whole X axis to text labels, taken from the
                    // points' AxisLabel in X order. Columns therefore sit in evenly spaced slots,
                    // not at their X values as in the library.
                    pane.XAxis.Scale.TextLabels = series.Points.OrderBy(p => p.XValue).Select(p => p.AxisLabel).ToArray();
                }
                else
                {
                    LineItem linie = pane.AddCurve(series.LegendText, punkte, series.Color, SymbolType.None);
                    linie.Line.Width = series.BorderWidth;
                    kurve = linie;
                }
                kurve.Label.IsVisible = series.IsVisibleInLegend;
            }
            pane.AxisChange(g);
            g.Clear(BackColor);
            pane.Draw(g);
        }

        static void Uebernimm(Axis von, ZedGraph.Axis nach)
        {
            nach.IsVisible = von.Enabled != AxisEnabled.False;
            nach.Title.Text = von.Title;
            nach.Title.FontSpec.Family = von.TitleFont.Name;
            nach.Title.FontSpec.Size = von.TitleFont.SizeInPoints;
            if (!double.IsNaN(von.Minimum))
                nach.Scale.Min = von.Minimum;
            if (!double.IsNaN(von.Maximum))
                nach.Scale.Max = von.Maximum;
            if (von.Interval > 0)
                nach.Scale.MajorStep = von.Interval;
            nach.MajorGrid.IsVisible = von.MajorGrid.Enabled;
            nach.MajorGrid.Color = von.MajorGrid.LineColor;
            nach.MinorGrid.IsVisible = von.MinorGrid.Enabled;
            nach.MinorGrid.Color = von.MinorGrid.LineColor;
            if (von.MinorGrid.Interval > 0)
                nach.Scale.MinorStep = von.MinorGrid.Interval;
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        double minimum = double.NaN, maximum = double.NaN, interval;

        public double Minimum { get { return minimum; } set { minimum = value; Chart.Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Chart.Changed(); } }
        public double Interval { get { return interval; } set { interval = value; Chart.Changed(); } }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public AxisEnabled Enabled { get; set; }
        /// <summary>
        /// Never read when drawing, like LegendStyle, IsTextAutoFit, BorderColor, EmptyPointStyle
        /// and Palette, so setting any of these changes nothing here, unlike the library.
        /// </summary>
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Legend
    {
        string title = "";

        public string Name { get; set; }
        public string Title { get { return title; } set { title = value; Chart.Changed(); } }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public LegendStyle LegendStyle { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class DataPointCustomProperties
    {
        Color color;
        string axisLabel = "", legendText = "";
        bool isVisibleInLegend = true;

        public Color Color { get { return color; } set { color = value; Chart.Changed(); } }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string AxisLabel { get { return axisLabel; } set { axisLabel = value; Chart.Changed(); } }
        public string LegendText { get { return legendText; } set { legendText = value; Chart.Changed(); } }
        public bool IsVisibleInLegend { get { return isVisibleInLegend; } set { isVisibleInLegend = value; Chart.Changed(); } }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public double XValue { get; private set; }
        public double[] YValues { get; private set; }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public void SetValueXY(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
            Chart.Changed();
        }
    }

    public class Series : DataPointCustomProperties
    {
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name] { get { return this.First(s => s.Name == name); } }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Chart.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart.Changed();
        }
    }
}
