/*
 * Wraps the base intersection search so each of its two lookups runs at most once per instance.
 * The first call turns the base result into a list, and every later call returns that same list.
 * Later full lookups ignore their line, plane and direction arguments, so one instance suits a
 * single search context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RalreVex.Revit.InsertExtensions.Model.Base;
using RalreVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace RalreVex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full lookup, and null is what marks it as not yet computed.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(
            ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher) { }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            // This checks for null, not for an empty list, so an empty base result is cached too
            // and not searched again.
            if (_cachedAroundElements is null)
            {
                _cachedAroundElements = base
                    .GetIntesectingElements(
                        intersectionLine,
                        elementPlanes,
                        intersectionSearchDirections)
                    .ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight is null)
            {
                // ToList runs the base enumeration once, so callers that enumerate the result
                // repeatedly don't rerun the search.
                _cachedAroundElementsLight = base
                    .GetIntersectingElementsLight()
                    .ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
