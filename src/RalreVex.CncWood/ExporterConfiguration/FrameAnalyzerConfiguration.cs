/*
 * Declares a class with no members, so it carries no values.
 */
namespace RalreVex.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
