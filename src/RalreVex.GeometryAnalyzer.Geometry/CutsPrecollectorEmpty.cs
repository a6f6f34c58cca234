/*
 * Implements ICutsPrecollector by ignoring its inputs and returning the cut list held in Cuts,
 * empty unless assigned.
 */
using RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalreVex.GeometryAnalyzer.Models;

namespace RalreVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, not a copy, so any change the caller makes also changes
        // Cuts.
        return Cuts;
    }
}
