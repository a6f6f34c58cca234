using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;

/// <summary>
/// Groups the parsed frame, its layer and one brick, so each brick can be exported as a separate
/// part.
/// </summary>
public class BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
{
    public IParsedHost Frame { get; set; } = frame;

    public IParsedLayer Layer { get; set; } = layer;

    public IParsedBrick Brick { get; set; } = brick;
}
