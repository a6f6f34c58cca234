/*
 * Groups a parsed host, layer and sheat into one argument object; the primary constructor seeds
 * three settable properties, which callers may replace later.
 */
#region Reference

#nullable enable

using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.GeometryAnalyzer.GeometryParsers.PartParsers;

#endregion

namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;

/// <summary>
/// Arguments are stored as passed, without runtime null checks.
/// </summary>
public class SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
{
    #region Fields and properties

    public IParsedHost Frame { get; set; } = frame;

    public IParsedLayer Layer { get; set; } = layer;

    public IParsedSheat Sheat { get; set; } = sheat;
    #endregion
}
