/*
 * User control code-behind whose content comes only from its XAML through InitializeComponent,
 * adding no logic.
 */
using System.Windows.Controls;

namespace RalreVex.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaction logic for TextBoxMappingEntryView.xaml
    /// </summary>
    public partial class TextBoxMappingEntryView : UserControl
    {
        public TextBoxMappingEntryView()
        {
            InitializeComponent();
        }
    }
}
