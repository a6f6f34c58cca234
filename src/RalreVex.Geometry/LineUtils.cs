using Autodesk.Revit.DB;

namespace RalreVex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both end points coincide in order, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b)
        {
            return a.GetEndPoint(0).IsAlmostEqualTo(b.GetEndPoint(0)) && a.GetEndPoint(1).IsAlmostEqualTo(b.GetEndPoint(1));
        }
    }
}
