// Stand-in for SharpMap: styles, the unique-values theme, layers and the Map that lists them.
using System;
using System.Collections.Generic;
using System.Drawing;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering.Thematics;
using SharpMap.Styles;
using Envelope = GeoAPI.Geometries.Envelope;

namespace SharpMap.Styles
{
    public interface IStyle { }

    public class VectorStyle : IStyle
    {
        public float PointSize { get; set; } = 6f;
        public Brush PointColor { get; set; } = new SolidBrush(Color.Red);
    }
}

namespace SharpMap.Rendering.Thematics
{
    public interface ITheme
    {
        IStyle GetStyle(FeatureDataRow row);
    }

    public class UniqueValuesTheme<T> : ITheme
    {
        private readonly string _attributeName;
        private readonly Dictionary<T, IStyle> _styleMap;
        private readonly IStyle _defaultStyle;

        public UniqueValuesTheme(string attributeName, Dictionary<T, IStyle> styleMap, IStyle defaultStyle)
        {
            _attributeName = attributeName;
            _styleMap = styleMap;
            _defaultStyle = defaultStyle;
        }

        public IStyle GetStyle(FeatureDataRow row)
        {
            try
            {
                object value = row[_attributeName];
                T key = value is T t ? t : (T)Convert.ChangeType(value, typeof(T));
                if (key != null && _styleMap.TryGetValue(key, out IStyle style)) return style;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
            return _defaultStyle;
        }
    }
}

namespace SharpMap.Layers
{
    public abstract class Layer
    {
        public string LayerName { get; set; }
        public abstract Envelope Envelope { get; }
    }

    public class VectorLayer : Layer
    {
        public VectorLayer(string layername) { LayerName = layername; }
        public IProvider DataSource { get; set; }
        public ITheme Theme { get; set; }
        public override Envelope Envelope => DataSource?.GetExtents();
    }
}

namespace SharpMap
{
    public class Map
    {
        public List<Layer> Layers { get; } = new List<Layer>();
        public Envelope Extent { get; private set; }

        public void ZoomToExtents()
        {
            // SharpMap's ZoomToExtents sets the map's centre and zoom to fit the layers; here it
            // only stores their combined envelope, or null when no layer has one, and MapBox fits
            // that itself.
            Envelope extent = null;
            foreach (var layer in Layers)
            {
                var e = layer.Envelope;
                if (e == null || e.IsNull) continue;
                if (extent == null) extent = e; else extent.ExpandToInclude(e);
            }
            Extent = extent;
        }
    }
}
