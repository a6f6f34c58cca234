/*
 * Builds a BTLx part for one parsed brick: the shared part helper creates a beam part from the
 * brick's parsed beam, and the result is then linked back to the brick, its host frame and its
 * layer.
 */
using RalreVex.CncWood.Service.Frame.LayeredFrame.Parsed;
using RalreVex.Common.ValueProviders.Interfaces;
using RalreVex.CncWood.Service.Frame.LayeredFrame;
using RalreVex.ElementExtentions;
using RalreVex.GeometryAnalyzer.GeometryParsers.BrickParsers;
using Autodesk.Revit.DB;
using RalreVex.Wpf.Preload;
using BTLxXml;
using System;
using System.Diagnostics;

namespace RalreVex.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        private DocumentContainer _docH;
        private BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(
            DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        /// <summary>
        /// Unpacks the frame, layer and brick from the arguments, so a null argument object throws
        /// here, outside the try block below.
        /// </summary>
        public PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        private PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // Any exception from building the beam part is traced below, so a failing brick
                // yields null instead of stopping the export; callers must check for null.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                // The helper is given only the brick's beam, so the brick itself is attached here,
                // together with the host and layer it was parsed from.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;

                return part;
            }
            catch (Exception ex)
            {
                // Interpolating the exception writes its full text, including the stack trace, to
                // the trace listeners.
                Trace.TraceError($"The part of a brick could not be created: {ex}");
            }
            return null;


        }

    }
}
