using RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalreVex.GeometryAnalyzer.Models;

namespace RalreVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Offers the cuts that may be made on a parsed element, given its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
