/*
 * Finds which elements near a host have a straight location line crossing a given line.
 * FindIntersections drains the lazy GetIntesectingElements, which takes element and transform
 * pairs from the searcher through GetIntersectingElementsLight, places each location line by its
 * transform and keeps those whose segment meets the given one at a point. Both steps are virtual,
 * so a subclass can replace the search or the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RalreVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace RalreVex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host whose location lines cross an intersection line.
    /// </summary>
    public class IntersectionsFinder
    {
        private ElementHost _elementHost;
        private SDRule _rule;
        private IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            // ToList runs the lazy search now, once per call.
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost);
        }

        /// <summary>
        /// Each element whose location line, through its transform, crosses the intersection line:
        /// the element, the transform, that line, the crossing point and the intersection line.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                // Point locations and curves other than lines are skipped.
                if (element.Location is LocationCurve { Curve: Line line })
                {
                    // Puts the line where the searcher's transform places it; a translation by
                    // (0,0,5) moves the line from (0,0,0) to (1,0,0) up to height 5.
                    var placed = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
                    if (placed.Intersect(intersectionLine, out var results) == SetComparisonResult.Overlap)
                    {
                        // The first intersection result is reported as the crossing point.
                        yield return Tuple.Create(element, transform, placed, results[0].XYZPoint, intersectionLine);
                    }
                }
            }
        }
    }
}
