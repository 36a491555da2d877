// Stand-in for GeoAPI: the Envelope (extent) type, handed on to NetTopologySuite's Envelope, where GeoAPI went in NTS 2.
namespace GeoAPI.Geometries
{
    public class Envelope : NetTopologySuite.Geometries.Envelope
    {
        public Envelope(NetTopologySuite.Geometries.Envelope env) : base(env) { }
    }
}
