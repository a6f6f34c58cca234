/*
 * Pairs an output file name with its analyzed frames, in a list that starts empty.
 */
using System.Collections.Generic;

using BelteNex.BimFramingExtension.Core;

namespace RalreVex.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }
    public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
}
