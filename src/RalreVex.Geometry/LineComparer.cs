/*
 * Lets hash-based collections treat Revit lines as equal by LineUtils.AreLinesEqual, hashing on
 * the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RalreVex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + (CurveUtils.GetEndPoint(obj, 1).ToString())).GetHashCode();
            }
            catch { }
            // Reached only when reading an end point throws; it falls back to the object's own
            // hash.
            return obj.GetHashCode();
        }
    }
}
