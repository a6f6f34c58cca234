/*
 * An IThemeResources implementation with no members of its own.
 */
namespace RalreVex.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
