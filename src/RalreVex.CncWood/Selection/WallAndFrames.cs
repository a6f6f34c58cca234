/*
 * A class with no members; an instance holds no walls or frames.
 */
namespace RalreVex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
