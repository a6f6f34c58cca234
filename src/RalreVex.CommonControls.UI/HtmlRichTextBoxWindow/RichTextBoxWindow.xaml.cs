/*
 * Window code-behind: the constructor runs a preload step, then builds the XAML content; the OK
 * handler closes the window.
 */
using System.Windows;

namespace RalreVex.CommonControls.UI.HtmlRichTextBoxWindow
{
    /// <summary>
    /// Interaction logic for RichTextBoxWindow.xaml
    /// </summary>
    public partial class RichTextBoxWindow : Window
    {
        public RichTextBoxWindow()
        {
            // Runs before InitializeComponent, so it completes before any XAML is parsed.
            RalreVex.Wpf.Preload.Preloader.Load();
            InitializeComponent();
         }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
