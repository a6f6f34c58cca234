/*
 * No members; ICutsPrecollector returns lists of it as the possible cuts.
 */
namespace RalreVex.GeometryAnalyzer.Models;

public class CutInfo
{
}
