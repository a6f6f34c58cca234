/*
 * User control code-behind that only builds its XAML-defined content through InitializeComponent,
 * with no logic.
 */
using System.Windows.Controls;

namespace RalreVex.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaction logic for TextBoxMappingView.xaml
    /// </summary>
    public partial class TextBoxMappingView : UserControl
    {
        public TextBoxMappingView()
        {
            InitializeComponent();
        }
    }
}
