/*
 * A theme with no members of its own, usable wherever IThemeResources is expected.
 */
namespace RalreVex.Wpf.Styles
{
    public class CommonTheme : IThemeResources
    {
    }
}
