/*
 * Tests measurement of framing members: one dimension along a beam's location line with the rule's
 * dimension type, moving a measurement and its slope flag, and the schema that the factory builds
 * for storing data on elements.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalreVex.ElementExtentions;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RalreVex.Revit.FramingDimensioning.Common.Factories;
using RalreVex.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace RalreVex.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MeasureDimensionsTheBeamsLengthWithTheRulesTypeOnTheGivenOrActiveViewAndNoneWithoutALine()
        {
            var doc = new Document();
            var activeView = new View(doc);
            var view = new View(doc);
            var container = new DocumentContainer(new UIDocument(doc) { ActiveView = activeView });
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            var repository = new DimensionTypesRepository(doc);
            // The beam runs from (1, 2, 0) to (4, 6, 0), a 3-4-5 triangle in plan, so its length
            // is 5.
            var beam = new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(4, 6, 0))) };

            var dimension = Assert.Single(new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(beam));
            Assert.Equal(5, dimension.Value.Value, 9);
            Assert.Same(rule.DimensionType, dimension.DimensionType);
            Assert.Same(view, dimension.View);

            // With a null view the measurer falls back to the UI document's active view.
            var measurer = new SingleElementMeasurerGeneric(container, rule, repository, null);
            Assert.Same(activeView, Assert.Single(measurer.Measure(beam)).View);
            // A null element gives null rather than an empty result, while an element without a
            // location line gives an empty one.
            Assert.Null(measurer.Measure(null));
            Assert.Empty(measurer.Measure(new Element(doc)));
        }

        [Fact]
        public void MoveToKeepsDirectionAndLengthAndOnlySlopedIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0)) };
            // MoveTo shifts the line so its start lands on the point and keeps its direction and
            // length: (0,0,0)–(2,0,0) becomes (5,5,1)–(7,5,1).
            measurement.MoveTo(new XYZ(5, 5, 1));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 5, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(7, 5, 1)));
            // Only the Sloped category makes IsSlopedStrFraming true; the default category does
            // not.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaHasTheFactorysNameAndAMapFieldFromGuid()
        {
            var factory = new SchemaFactory("FramingDimensions");
            var schema = factory.Create(Guid.NewGuid());
            Assert.Equal("FramingDimensions", schema.SchemaName);
            // The non-generic Create gives a map field called name with Guid keys and string
            // values, and Create<int> makes the values int.
            Assert.Equal((typeof(Guid), typeof(string)), (schema.GetField("name").KeyType, schema.GetField("name").ValueType));
            Assert.Equal(typeof(int), factory.Create<int>(Guid.NewGuid()).GetField("name").ValueType);
        }
    }
}
