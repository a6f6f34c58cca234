/*
 * Load creates and discards one object from each of several libraries, which makes the runtime
 * load those assemblies and run those constructors when Load is called.
 */
namespace RalreVex.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Only the side effect counts, so deleting a line stops that assembly loading here.
            new RalreVex.Wpf.Extensions.WpfStylesPreload();
            new RalreVex.Wpf.Styles.WpfStylesPreload();
            new RalreVex.Wpf.Controls.Preload();
            new RalreVex.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new RalreVex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new RalreVex.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
