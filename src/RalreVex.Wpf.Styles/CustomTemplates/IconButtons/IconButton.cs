/*
 * A WPF Button subclass that adds nothing, so it behaves as a plain Button.
 */
using System.Windows.Controls;

namespace RalreVex.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButton : Button
    {
    }
}
