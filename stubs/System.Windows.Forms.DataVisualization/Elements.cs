// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws NotImplementedException): the chart's areas, axes, legends, series and enums.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum ChartDashStyle { Dash }
    public enum ChartColorPalette { SemiTransparent }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public int AutoFitMinFontSize { get; set; } = 7;
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class SmartLabelStyle
    {
        public Color CalloutLineColor { get; set; }
    }

    public class DataPointCollection
    {
        internal readonly List<double> X = new List<double>(), Y = new List<double>();
        /// <summary>
        /// Returns nothing in this stub, whereas the library's AddXY returns the index of the added
        /// point.
        /// </summary>
        public void AddXY(double x, double y) { X.Add(x); Y.Add(y); }
    }

    public class Series
    {
        bool labels;
        internal Chart Owner;
        public Series() : this("") { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get { return labels; } set { labels = value; Owner?.Invalidate(); } }
        public Color LabelForeColor { get; set; } = Color.Black;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartCollection<T> : Collection<T>
    {
        readonly Chart chart;
        readonly Func<T, string> name;
        internal ChartCollection(Chart chart, Func<T, string> name) { this.chart = chart; this.name = name; }
        /// <summary>
        /// A name that matches no item gives default (null) in this stub, unlike the library's
        /// named element collections, which throw ArgumentException.
        /// </summary>
        public T this[string n] { get { foreach (T x in this) if (name(x) == n) return x; return default(T); } }
        /// <summary>
        /// Accepts an item whose name is already in the collection, unlike the library, which
        /// throws ArgumentException on a duplicate name.
        /// </summary>
        protected override void InsertItem(int i, T x) { base.InsertItem(i, x); Own(x, chart); }
        protected override void RemoveItem(int i) { Own(this[i], null); base.RemoveItem(i); }
        protected override void ClearItems() { foreach (T x in this) Own(x, null); base.ClearItems(); chart.Invalidate(); }
        void Own(T x, Chart c) { Series s = x as Series; if (s != null) s.Owner = c; chart.Invalidate(); }
    }
}
