/*
 * Derives from IconButton and adds nothing, so it acts as one.
 */
namespace RalreVex.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButtonTransparent : IconButton
    {
    }
}
