/*
 * Checks that LineComparer treats lines with the same start and end points as equal, so Distinct
 * keeps the first, while the reversed line stays separate.
 */
using System.Linq;
using Autodesk.Revit.DB;
using RalreVex.Geometry;
using Xunit;

namespace RalreVex.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void DistinctKeepsOneOfTwoEqualLinesAndAReversedLineApart()
        {
            XYZ a = new(0, 0, 0), b = new(3, 4, 0);
            Line[] lines = [Line.CreateBound(a, b), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0)), Line.CreateBound(b, a)];

            Assert.Equal([lines[0], lines[2]], lines.Distinct(new LineComparer()));
        }
    }
}
