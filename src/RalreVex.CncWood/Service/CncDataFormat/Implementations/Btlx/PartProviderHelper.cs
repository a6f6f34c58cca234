using Autodesk.Revit.DB;
using BTLxXml;
using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class PartProviderHelper
{
    private const double MillimetresPerFoot = 304.8;

    /// <summary>
    /// A part named after the beam's element, as long as its location line in millimetres (the
    /// model counts feet), on the given host and layer.
    /// </summary>
    public PartType CreateBeamPart(IParsedHost host, IParsedLayer layer, IParsedBeam beam)
    {
        Element element = beam.Element;
        return new PartType
        {
            Designation = element.Name,
            Length = ((LocationCurve)element.Location).Curve.Length * MillimetresPerFoot,
            ParsedHost = host,
            ParsedLayer = layer
        };
    }
}
