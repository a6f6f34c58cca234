namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;

/// <summary>
/// Manages the cuts written to BTLx parts.
/// </summary>
public class BtlxCutsManager
{
}
