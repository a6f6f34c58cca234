namespace RalreVex.GeometryAnalyzer.GeometryParsers.PartParsers;

/// <summary>
/// A sheathing board of a layered frame.
/// </summary>
public interface IParsedSheat
{
}
