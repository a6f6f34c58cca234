/*
 * Tests the cached intersection finder: the first call asks the element searcher for candidates
 * and keeps those whose transformed location line crosses the given line, and a later call returns
 * that first result without searching again.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalreVex.Revit.InsertExtensions.Model;
using RalreVex.Revit.InsertExtensions.Model.Base;
using RalreVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace RalreVex.Tests
{
    public class InsertExtensionsTests
    {
        /// <summary>
        /// Counts Search calls so the test can show that the searcher runs once.
        /// </summary>
        private class CountingSearcher(params Tuple<Element, Transform>[] found) : IElementSearcher
        {
            public int Calls { get; private set; }

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost)
            {
                Calls++;
                return found;
            }
        }

        [Fact]
        public void FirstCallFindsCrossingElementsAndLaterCallsReuseIt()
        {
            var doc = new Document();
            // This element lies on x = 0 but is paired with a shift of 2 along X, so it crosses
            // the search line at (2, 0, 0); the other two either miss the line or have no
            // location.
            var crossing = new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, -1, 0), new XYZ(0, 1, 0))) };
            var apart = new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, 2, 0), new XYZ(0, 3, 0))) };
            var searcher = new CountingSearcher(
                Tuple.Create(crossing, Transform.CreateTranslation(new XYZ(2, 0, 0))), Tuple.Create(apart, Transform.Identity),
                Tuple.Create(new Element(doc), Transform.Identity));
            var finder = new CachedIntersectionFinder(new ElementHost(new Element(doc)), null, searcher);

            var found = finder.FindIntersections(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(5, 0, 0)), [], []);
            var hit = Assert.Single(found);
            Assert.Same(crossing, hit.Item1);
            Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));

            // This line crosses the unshifted apart element at (0, 2.5, 0), yet the first result
            // comes back unchanged.
            Assert.Equal(found, finder.FindIntersections(Line.CreateBound(new XYZ(0, 2.5, 0), new XYZ(5, 2.5, 0)), [], []));
            Assert.Equal(1, searcher.Calls);
        }
    }
}
