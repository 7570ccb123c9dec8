/*
 * Code-behind for a WPF user control; it only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalteBex.CncWood.ExporterConfiguration.DetailsExport
{
    /// <summary>
    /// Логика взаимодействия для DetailExportSettingsView.xaml
    /// </summary>
    public partial class DetailExportSettingsView : UserControl
    {
        public DetailExportSettingsView()
        {
            // Skipping this leaves the control empty and its named elements null.
            InitializeComponent();
        }
    }
}
