// Stand-in for SharpMap: feature data set/table/row and the ShapeFile provider, reading real files through NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NetTopologySuite.Geometries;
using Envelope = GeoAPI.Geometries.Envelope;

namespace SharpMap.Data
{
    public class FeatureDataSet : DataSet
    {
        public new FeatureTableCollection Tables => new FeatureTableCollection(base.Tables);
    }

    public class FeatureTableCollection
    {
        private readonly DataTableCollection _tables;
        internal FeatureTableCollection(DataTableCollection tables) { _tables = tables; }
        public FeatureDataTable this[int index] => (FeatureDataTable)_tables[index];
    }

    public class FeatureDataTable : DataTable, IEnumerable
    {
        public IEnumerator GetEnumerator() => Rows.GetEnumerator();
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FeatureDataRow(builder);
    }

    public class FeatureDataRow : DataRow
    {
        internal FeatureDataRow(DataRowBuilder builder) : base(builder) { }
        public Geometry Geometry { get; internal set; }
    }
}

namespace SharpMap.Data.Providers
{
    public interface IProvider
    {
        void ExecuteIntersectionQuery(Envelope box, FeatureDataSet ds);
        Envelope GetExtents();
    }

    public class ShapeFile : IProvider
    {
        private readonly string[] _fields;
        private readonly List<Geometry> _geometries = new List<Geometry>();
        private readonly List<object[]> _values = new List<object[]>();
        private readonly NetTopologySuite.Geometries.Envelope _extent = new NetTopologySuite.Geometries.Envelope();

        /// <summary>
        /// fileBasedIndex is ignored and every record is read into memory at once, whereas SharpMap
        /// uses it to keep a spatial index file beside the shapefile.
        /// </summary>
        public ShapeFile(string filename, bool fileBasedIndex)
        {
            using (var reader = NetTopologySuite.IO.Esri.Shapefile.OpenRead(filename))
            {
                _fields = reader.Fields.Select(f => f.Name).ToArray();
                while (reader.Read(out bool deleted))
                {
                    if (deleted) continue;
                    _geometries.Add(reader.Geometry);
                    _values.Add(reader.Fields.Select(f => f.IsNull ? DBNull.Value : f.Value ?? DBNull.Value).ToArray());
                    if (reader.Geometry != null) _extent.ExpandToInclude(reader.Geometry.EnvelopeInternal);
                }
            }
        }

        public Envelope GetExtents() => new Envelope(_extent);

        public void ExecuteIntersectionQuery(Envelope box, FeatureDataSet ds)
        {
            var table = NewTable();
            for (int i = 0; i < _geometries.Count; i++)
                if (_geometries[i] != null && (box == null || box.Intersects(_geometries[i].EnvelopeInternal)))
                    AddRow(table, i);
            ((DataSet)ds).Tables.Add(table);
        }

        public FeatureDataRow GetFeature(uint rowId) => AddRow(NewTable(), (int)rowId);

        private FeatureDataTable NewTable()
        {
            var table = new FeatureDataTable();
            // Every column is typed object here, whereas SharpMap gives each column the type of
            // its dBase field.
            foreach (var name in _fields) table.Columns.Add(name, typeof(object));
            return table;
        }

        private FeatureDataRow AddRow(FeatureDataTable table, int i)
        {
            var row = (FeatureDataRow)table.NewRow();
            row.ItemArray = _values[i];
            row.Geometry = _geometries[i];
            table.Rows.Add(row);
            return row;
        }
    }
}
