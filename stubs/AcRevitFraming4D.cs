// Stand-in for the Ac.Revit.Framing4D.UI library, which no package registry serves: a plain class
// that WallAndFramesInitialData holds.
namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
