using RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace RalreVex.GeometryAnalyzer.GeometryParsers.BrickParsers;

/// <summary>
/// A brick of a layered frame, made from one beam.
/// </summary>
public interface IParsedBrick
{
    IParsedBeam ParsedBeam { get; }
}
