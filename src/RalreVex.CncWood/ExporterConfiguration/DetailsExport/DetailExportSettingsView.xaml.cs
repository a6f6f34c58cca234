/*
 * WPF user control code-behind whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace RalreVex.CncWood.ExporterConfiguration.DetailsExport
{
    /// <summary>
    /// Логика взаимодействия для DetailExportSettingsView.xaml
    /// </summary>
    public partial class DetailExportSettingsView : UserControl
    {
        public DetailExportSettingsView()
        {
            // Without this call the control shows none of its markup.
            InitializeComponent();
        }
    }
}
