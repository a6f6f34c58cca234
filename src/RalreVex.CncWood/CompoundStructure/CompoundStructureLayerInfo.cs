/*
 * Declares an empty class whose instances carry no data or behaviour.
 */
namespace RalreVex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
