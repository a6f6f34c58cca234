// Plays the calling add-in's part on the Revit stand-in: builds a small model, then lists its
// beams, drops a repeated line, dimensions one beam and names its export files.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalreVex.BimCore.Services.ElementProviders;
using RalreVex.CncUtils.Model.FileNamimg.Providers;
using RalreVex.CncWood.Service.CncDataFormat;
using RalreVex.ElementExtentions;
using RalreVex.Geometry;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RalreVex.Revit.FramingDimensioning.DataAccess.Repositories;

namespace RalreVex.Example
{
    /// <summary>
    /// Naming rule used for the export file names below: an element's Name, unchanged and with no
    /// extension added.
    /// </summary>
    internal class ElementNameProvider : INameProvider<Element>
    {
        public string Provide(Element item) => item.Name;
    }

    internal static class Program
    {
        private static void Main()
        {
            // Each element built below adds itself to this document in its constructor, which is
            // how the collector finds them.
            var doc = new Document();
            // ElementMeasurerGeneric falls back on this active view when neither a view nor a view
            // provider is given.
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) { Name = "Level 1" } };
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) { Name = "Linear 2.5 mm" } };
            // Not a FamilyInstance, so a search by that class leaves this symbol out.
            new FamilySymbol(doc) { Name = "Beam 45x195" };
            XYZ a = new(0, 0, 0), b = new(12, 0, 0), c = new(12, 8, 0);
            // B3 repeats B1 end point for end point, in the same order; B4 closes the triangle,
            // running back from c to a.
            foreach (var (name, start, end) in new[] { ("B1", a, b), ("B2", b, c), ("B3", a, b), ("B4", c, a) })
            {
                new FamilyInstance(doc) { Name = name, Location = new LocationCurve(Line.CreateBound(start, end)) };
            }

            var beams = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
            Console.WriteLine($"Beams: {string.Join(", ", beams.Select(e => e.Name))}");
            // Both casts hold because each beam was given a LocationCurve on a Line; an element
            // without one would throw here.
            var lines = beams.Select(e => (Line)((LocationCurve)e.Location).Curve).ToList();
            Console.WriteLine($"Location lines: {lines.Count}, without repeats: {lines.Distinct(new LineComparer()).Count()}");

            var beam = beams[1];
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);
            // Single throws unless exactly one dimension comes back.
            var dimension = measurer.Measure(beam).Single();
            Console.WriteLine($"Dimension of {beam.Name}: {dimension.Value:0.###} ft, type {dimension.DimensionType.Name}, on view {dimension.View.Name}");
            var nameProvider = new ElementNameProvider();
            Console.WriteLine($"Export files of {beam.Name}: {FileNameProviderBtl.Create(nameProvider).Provide(beam)}, {FileNameProviderCdt4.Create(nameProvider).Provide(beam)}");
        }
    }
}
