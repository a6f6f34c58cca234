using Autodesk.Revit.DB;

namespace RalreVex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The host element that intersections are searched around.
    /// </summary>
    public class ElementHost(Element element)
    {
        public Element Element { get; } = element;
    }
}
