using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ZalteBex.CncWood.ExporterConfiguration.DetailsExport
{
    /// <summary>
    /// Логика взаимодействия для DetailExportSettingsView.xaml
    /// </summary>
    public partial class DetailExportSettingsView : UserControl
    {
        public DetailExportSettingsView()
        {
            // Loads the XAML; the named check boxes stay null until this returns.
            InitializeComponent();
        }
    }
}
