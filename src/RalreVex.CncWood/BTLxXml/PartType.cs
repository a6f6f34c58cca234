using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BTLxXml
{
    /// <summary>
    /// One part of a BTLx file, with the parsed brick, frame and layer that it was made from.
    /// </summary>
    public class PartType
    {
        public string Designation { get; set; }

        /// <summary>
        /// In millimetres, as BTLx counts.
        /// </summary>
        public double Length { get; set; }

        public IParsedBrick ParsedBrick { get; set; }

        public IParsedHost ParsedHost { get; set; }

        public IParsedLayer ParsedLayer { get; set; }
    }
}
