// Stand-in for the Revit API host's UI library (RevitAPIUI.dll), not the host itself: only the
// members that this project's lines call.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument(Document document)
    {
        public Document Document { get; } = document;

        public View ActiveView { get; set; }
    }

    /// <summary>
    /// Writes the dialog's title and text to standard output.
    /// </summary>
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine($"{title}: {mainInstruction}");
    }
}
