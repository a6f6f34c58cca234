using Autodesk.Revit.UI;

namespace RalreVex.ElementExtentions
{
    /// <summary>
    /// Holds the UI document that the elements being processed belong to.
    /// </summary>
    public class DocumentContainer(UIDocument uiDoc)
    {
        public UIDocument UiDoc { get; } = uiDoc;
    }
}
