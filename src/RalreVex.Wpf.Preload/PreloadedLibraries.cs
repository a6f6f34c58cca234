// The preload types of this project's libraries that are not in this repository: each stands
// empty, so that Preloader.Load can make it.
namespace RalreVex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace RalreVex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace RalreVex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace RalreVex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace RalreVex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
