/*
 * WPF user control code-behind; all its layout comes from XAML.
 */
using System.Windows.Controls;

namespace RalreVex.CncWood.ExporterConfiguration.CutsNaming
{
    /// <summary>
    /// Логика взаимодействия для CutsNamingView.xaml
    /// </summary>
    public partial class CutsNamingView : UserControl
    {
        public CutsNamingView()
        {
            // Builds the XAML-declared elements; anything touching them must come after this call.
            InitializeComponent();
        }
    }
}
