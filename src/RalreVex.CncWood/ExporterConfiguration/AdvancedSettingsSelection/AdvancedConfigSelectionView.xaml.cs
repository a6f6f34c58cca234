/*
 * Code-behind for another WPF view whose content is also defined wholly in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace RalreVex.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionView
    {
        public AdvancedConfigSelectionView()
        {
            // Keep this first so that any code added later in the constructor can reach the named
            // XAML elements.
            InitializeComponent();
        }
    }
}
