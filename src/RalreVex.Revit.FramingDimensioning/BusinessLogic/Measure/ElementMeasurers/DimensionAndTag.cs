/*
 * Holds a Revit Dimension and an IndependentTag as one settable pair; the constructor stores both
 * arguments without checking them for null.
 */
using Autodesk.Revit.DB;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
