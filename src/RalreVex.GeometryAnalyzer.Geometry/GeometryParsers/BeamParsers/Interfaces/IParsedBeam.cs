/*
 * A parsed element that is a beam; it adds nothing beyond Element.
 */
namespace RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedBeam : IParsedElement
{
}
