/*
 * Tests the CNC wood output: file names made from an element's name and each format's extension,
 * and the part that the brick provider builds from a parsed beam. Minimal private implementations
 * of the naming and parsed-model interfaces supply only the values the providers read. The brick
 * test also captures trace output to see how a failed build is reported.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalreVex.CncUtils.Model.FileNamimg.Providers;
using RalreVex.CncWood.Service.CncDataFormat;
using RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx;
using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.ElementExtentions;
using RalreVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalreVex.GeometryAnalyzer.GeometryParsers.BrickParsers;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RalreVex.Tests
{
    public class CncWoodTests
    {
        private class ElementNameProvider : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        private class Beam(Element element) : IParsedBeam
        {
            public Element Element { get; } = element;
        }

        private class Brick(IParsedBeam beam) : IParsedBrick
        {
            public IParsedBeam ParsedBeam { get; } = beam;
        }

        private class Host : IParsedHost;

        private class Layer : IParsedLayer;

        [Fact]
        public void FileNamesAreTheElementsNameWithTheFormatsExtension()
        {
            var stud = new Element(new Document()) { Name = "Stud 45x145" };
            Assert.Equal("Stud 45x145.btl", FileNameProviderBtl.Create(new ElementNameProvider()).Provide(stud));
            // The extension's case is kept as each format sets it: lowercase for Btl, uppercase
            // for Cdt4.
            Assert.Equal("Stud 45x145.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).Provide(stud));
        }

        [Fact]
        public void BrickPartHasTheBeamsNameAndLengthInMillimetresAndLinksBack()
        {
            var doc = new Document();
            var element = new Element(doc)
            {
                Name = "Sill",
                Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)))
            };
            var provider = new BrickAsPartProvider(new DocumentContainer(new UIDocument(doc)), new BtlxCutsManager(), new PartProviderHelper());
            var brick = new Brick(new Beam(element));
            var args = new BrickAsPartProviderArgs(new Host(), new Layer(), brick);

            var part = provider.Provide(args);
            Assert.Equal("Sill", part.Designation);
            // The sill's location line runs 10 internal feet along X, and 10 × 304.8 = 3048
            // millimetres, compared to 9 decimal places.
            Assert.Equal(3048, part.Length, 9);
            Assert.Same(brick, part.ParsedBrick);
            Assert.Same(args.Frame, part.ParsedHost);
            Assert.Same(args.Layer, part.ParsedLayer);

            // Trace.Listeners is process-wide, so the listener is removed in finally to keep the
            // captured log from collecting output from other tests.
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                // A brick with no beam makes the build throw inside the provider, which returns
                // null and writes the exception to trace instead of rethrowing it.
                Assert.Null(provider.Provide(new BrickAsPartProviderArgs(new Host(), new Layer(), new Brick(null))));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains("NullReferenceException", log.ToString());
        }
    }
}
