/*
 * Partial code-behind class for another XAML view.
 */
namespace ZalteBex.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionView
    {
        public AdvancedConfigSelectionView()
        {
            // Creates the elements defined in the paired XAML file.
            InitializeComponent();
        }
    }
}
