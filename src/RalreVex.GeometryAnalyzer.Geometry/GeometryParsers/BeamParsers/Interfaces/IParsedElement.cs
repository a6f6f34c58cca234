using Autodesk.Revit.DB;

namespace RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// The geometry of a model element, parsed for machining.
/// </summary>
public interface IParsedElement
{
    Element Element { get; }
}
