using Autodesk.Revit.DB;

namespace RalreVex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One pair of an element and the element inserted for it.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }

        public Element InsertedElement { get; set; }
    }
}
