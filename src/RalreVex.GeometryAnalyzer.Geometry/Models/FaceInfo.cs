/*
 * No members; ICutsPrecollector receives lists of it as an element's faces.
 */
namespace RalreVex.GeometryAnalyzer.Models;

public class FaceInfo
{
}
