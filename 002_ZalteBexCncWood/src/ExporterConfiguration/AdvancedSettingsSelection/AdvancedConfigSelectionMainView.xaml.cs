/*
 * Code-behind for a XAML view.
 */
namespace ZalteBex.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionMainView
    {
        public AdvancedConfigSelectionMainView()
        {
            // Builds the controls declared in its XAML markup.
            InitializeComponent();
        }
    }
}
