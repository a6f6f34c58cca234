// Stand-in for the Revit API host's UI library (RevitAPIUI.dll), not the host itself: only the
// members that this project's lines call.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument(Document document)
    {
        public Document Document { get; } = document;
    }
}
