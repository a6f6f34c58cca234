/*
 * Holds one frame with analyzer configurations keyed by string and a list of Revit elements
 * lacking a configuration; both collections start empty.
 */
using RalreVex.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RalreVex.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public ICncFrame Frame { get; private set; }

        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = 
            new Dictionary<string, FrameAnalyzerConfiguration>();

        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
