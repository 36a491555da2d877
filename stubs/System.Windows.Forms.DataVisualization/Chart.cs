// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws NotImplementedException): a Chart that draws points and lines.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series without a Color cycle through these four colours; the Palette property is stored
        /// but never read, whereas the library takes series colours from the chosen palette.
        /// </summary>
        static readonly Color[] palette = { Color.FromArgb(200, 65, 140, 240), Color.FromArgb(200, 252, 180, 65), Color.FromArgb(200, 224, 64, 10), Color.FromArgb(200, 5, 100, 146) };

        public Chart()
        {
            Series = new ChartCollection<Series>(this, s => s.Name);
            ChartAreas = new ChartCollection<ChartArea>(this, a => a.Name);
            Legends = new ChartCollection<Legend>(this, l => l.Name);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartCollection<Series> Series { get; }
        public ChartCollection<ChartArea> ChartAreas { get; }
        public ChartCollection<Legend> Legends { get; }
        public ChartColorPalette Palette { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        static bool Ok(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }
        static string Label(double v, int d) { return Math.Round(v, d).ToString(); }
        static Color ColorOf(Series s, int i) { return s.Color.IsEmpty ? palette[i % palette.Length] : s.Color; }

        static double Nice(double r)
        {
            double m = Math.Pow(10, Math.Floor(Math.Log10(r))), f = r / m;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * m;
        }

        static IEnumerable<double> Ticks(double a, double b, double i)
        {
            for (int k = 0; a + k * i <= b + i * 1e-9; k++) yield return a + k * i;
        }

        void Range(Axis a, bool x, out double lo, out double hi, out double step)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (Series s in Series)
                foreach (double v in x ? s.Points.X : s.Points.Y)
                    if (Ok(v)) { min = Math.Min(min, v); max = Math.Max(max, v); }
            if (min > max) { min = 0; max = 1; }
            lo = double.IsNaN(a.Minimum) ? Math.Min(min, 0) : a.Minimum;
            hi = double.IsNaN(a.Maximum) ? max : a.Maximum;
            if (!(hi > lo)) hi = lo + 1;
            step = a.Interval > 0 && (hi - lo) / a.Interval <= 1000 ? a.Interval : Nice((hi - lo) / 5);
            if (double.IsNaN(a.Minimum)) lo = Math.Floor(lo / step) * step;
            if (double.IsNaN(a.Maximum)) hi = Math.Ceiling(hi / step) * step;
        }

        static Pen GridPen(Grid gr)
        {
            Pen p = new Pen(gr.LineColor);
            // Only Dash is honoured and every other dash style draws a solid line here, whereas
            // the library also draws dotted and dash-dot grid lines.
            if (gr.LineDashStyle == ChartDashStyle.Dash) p.DashStyle = DashStyle.Dash;
            return p;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Graphics g = e.Graphics;
            // Only the first chart area and the first legend are drawn; the library draws every
            // chart area and places legends by their docking settings.
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            double x0, x1, xi, y0, y1, yi;
            Range(ax, true, out x0, out x1, out xi);
            Range(ay, false, out y0, out y1, out yi);
            Font f = Font, tx = ax.TitleFont ?? f, ty = ay.TitleFont ?? f;
            Font lf = Legends.Count > 0 ? Legends[0].Font ?? f : f;
            float lh = lf.Height + 4, lw = 0, ylw = 0;
            if (Legends.Count > 0)
                foreach (Series s in Series) lw = Math.Max(lw, g.MeasureString(s.Name, lf).Width + 36);
            foreach (double v in Ticks(y0, y1, yi)) ylw = Math.Max(ylw, g.MeasureString(Label(v, 6), f).Width);
            float top = 10 + f.Height / 2f;
            float left = 10 + (string.IsNullOrEmpty(ay.Title) ? 0 : ty.Height + 4) + ylw + 6;
            float bottom = Height - 10 - f.Height - 6 - (string.IsNullOrEmpty(ax.Title) ? 0 : tx.Height + 4);
            float right = Width - 10 - (lw > 0 ? lw + 10 : 0);
            RectangleF p = RectangleF.FromLTRB(left, top, right, bottom);
            if (p.Width < 10 || p.Height < 10) return;
            Func<double, float> X = v => (float)Math.Max(-1e5, Math.Min(1e5, p.Left + (v - x0) / (x1 - x0) * p.Width));
            Func<double, float> Y = v => (float)Math.Max(-1e5, Math.Min(1e5, p.Bottom - (v - y0) / (y1 - y0) * p.Height));

            using (Pen gx = GridPen(ax.MajorGrid), gy = GridPen(ay.MajorGrid))
            {
                foreach (double v in Ticks(x0, x1, xi))
                {
                    float x = X(v);
                    string t = Label(v, 6);
                    g.DrawLine(gx, x, p.Top, x, p.Bottom);
                    g.DrawLine(Pens.Black, x, p.Bottom, x, p.Bottom + 4);
                    g.DrawString(t, f, Brushes.Black, x - g.MeasureString(t, f).Width / 2, p.Bottom + 5);
                }
                foreach (double v in Ticks(y0, y1, yi))
                {
                    float y = Y(v);
                    string t = Label(v, 6);
                    g.DrawLine(gy, p.Left, y, p.Right, y);
                    g.DrawLine(Pens.Black, p.Left - 4, y, p.Left, y);
                    g.DrawString(t, f, Brushes.Black, p.Left - 5 - g.MeasureString(t, f).Width, y - f.Height / 2f);
                }
            }
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, p.Bottom, p.Right, p.Bottom);
            if (!string.IsNullOrEmpty(ax.Title))
                g.DrawString(ax.Title, tx, Brushes.Black, p.Left + (p.Width - g.MeasureString(ax.Title, tx).Width) / 2, p.Bottom + 6 + f.Height + 2);
            if (!string.IsNullOrEmpty(ay.Title))
            {
                g.TranslateTransform(10, p.Top + (p.Height + g.MeasureString(ay.Title, ty).Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(ay.Title, ty, Brushes.Black, 0, 0);
                g.ResetTransform();
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;
            int n = 0;
            foreach (Series s in Series)
            {
                Color c = ColorOf(s, n++);
                // Only Line series are joined; every other chart type, columns and bars included,
                // is drawn as 8-pixel dots, unlike the library, which draws each type in its own
                // form.
                bool line = s.ChartType == SeriesChartType.Line;
                g.SetClip(line ? p : RectangleF.Inflate(p, 5, 5));
                List<PointF> seg = new List<PointF>();
                using (Pen pen = new Pen(c, s.BorderWidth))
                using (Brush b = new SolidBrush(c))
                    for (int i = 0; i <= s.Points.X.Count; i++)
                    {
                        bool ok = i < s.Points.X.Count && Ok(s.Points.X[i]) && Ok(s.Points.Y[i]);
                        if (ok && !line) g.FillEllipse(b, X(s.Points.X[i]) - 4, Y(s.Points.Y[i]) - 4, 8, 8);
                        else if (ok) seg.Add(new PointF(X(s.Points.X[i]), Y(s.Points.Y[i])));
                        else { if (seg.Count > 1) g.DrawLines(pen, seg.ToArray()); seg.Clear(); }
                    }
            }
            g.ResetClip();
            foreach (Series s in Series)
                if (s.IsValueShownAsLabel)
                    using (Brush b = new SolidBrush(s.LabelForeColor))
                        for (int i = 0; i < s.Points.X.Count; i++)
                        {
                            double xv = s.Points.X[i], yv = s.Points.Y[i];
                            if (!(xv >= x0 && xv <= x1 && yv >= y0 && yv <= y1)) continue;
                            string t = Label(yv, 3);
                            g.DrawString(t, f, b, X(xv) - g.MeasureString(t, f).Width / 2, Y(yv) - f.Height - 4);
                        }

            if (lw == 0) return;
            float lx = Width - 10 - lw;
            g.FillRectangle(Brushes.White, lx, top, lw, Series.Count * lh + 6);
            g.DrawRectangle(Pens.Gray, lx, top, lw, Series.Count * lh + 6);
            n = 0;
            foreach (Series s in Series)
            {
                Color c = ColorOf(s, n);
                float cy = top + 3 + n++ * lh + lh / 2;
                if (s.ChartType == SeriesChartType.Line)
                    using (Pen pen = new Pen(c, Math.Min(s.BorderWidth, 4))) g.DrawLine(pen, lx + 6, cy, lx + 28, cy);
                else
                    using (Brush b = new SolidBrush(c)) g.FillEllipse(b, lx + 13, cy - 4, 8, 8);
                g.DrawString(s.Name, lf, Brushes.Black, lx + 32, cy - lf.Height / 2f);
            }
        }
    }
}
