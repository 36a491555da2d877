// Stand-in for SharpMap.UI: the MapBox control, drawing the map's point layers, and a plain MapZoomToolStrip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SharpMap.Data;
using SharpMap.Layers;
using SharpMap.Styles;

namespace SharpMap.Forms
{
    public class MapBox : Control
    {
        public enum Tools { None }
        public enum MapQueryType { LayerByIndex }

        private static readonly VectorStyle DefaultStyle = new VectorStyle();

        public MapBox()
        {
            Map = new Map();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Map Map { get; }
        /// <summary>
        /// ActiveTool and the zoom, query and selection settings are only stored; unlike SharpMap's
        /// MapBox, this control offers no panning, zooming or querying with the mouse.
        /// </summary>
        public Tools ActiveTool { get; set; }
        public double FineZoomFactor { get; set; }
        public MapQueryType MapQueryMode { get; set; }
        public float QueryGrowFactor { get; set; }
        public int QueryLayerIndex { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public bool ShowProgressUpdate { get; set; }
        public double WheelZoomMagnitude { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var ext = Map.Extent;
            if (ext == null || ext.IsNull) return;
            const double margin = 10;
            double sx = ext.Width > 0 ? (Width - 2 * margin) / ext.Width : double.MaxValue;
            double sy = ext.Height > 0 ? (Height - 2 * margin) / ext.Height : double.MaxValue;
            double s = Math.Min(sx, sy);
            if (s == double.MaxValue) s = 1;
            if (s <= 0) return;
            double cx = (ext.MinX + ext.MaxX) / 2, cy = (ext.MinY + ext.MaxY) / 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var layer in Map.Layers.OfType<VectorLayer>().Where(l => l.DataSource != null))
                using (var ds = new FeatureDataSet())
                {
                    layer.DataSource.ExecuteIntersectionQuery(ext, ds);
                    foreach (FeatureDataRow row in ds.Tables[0])
                    {
                        var style = layer.Theme?.GetStyle(row) as VectorStyle ?? DefaultStyle;
                        float size = style.PointSize;
                        // Each vertex becomes a dot, so lines and polygons show only as their
                        // points, unlike SharpMap, which strokes and fills them.
                        foreach (var c in row.Geometry.Coordinates)
                        {
                            float x = (float)(Width / 2.0 + (c.X - cx) * s), y = (float)(Height / 2.0 - (c.Y - cy) * s);
                            e.Graphics.FillEllipse(style.PointColor, x - size / 2, y - size / 2, size, size);
                        }
                    }
                }
        }
    }
}

namespace SharpMap.Forms.ToolBar
{
    public class MapZoomToolStrip : ToolStrip
    {
        public MapZoomToolStrip(IContainer container) { container?.Add(this); }
        public MapBox MapControl { get; set; }
    }
}
