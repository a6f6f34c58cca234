/*
 * Code-behind for a WPF view whose content is defined entirely in its XAML markup.
 */
namespace RalreVex.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionMainView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionMainView
    {
        public AdvancedConfigSelectionMainView()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
