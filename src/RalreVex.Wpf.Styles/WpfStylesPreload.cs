namespace RalreVex.Wpf.Styles
{
    /// <summary>
    /// Made only so that this assembly is loaded before a screen opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
