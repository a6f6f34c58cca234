/*
 * A member-free type for a parsed frame host, held by PartType and brick arguments.
 */
namespace RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;

public interface IParsedHost
{
}
