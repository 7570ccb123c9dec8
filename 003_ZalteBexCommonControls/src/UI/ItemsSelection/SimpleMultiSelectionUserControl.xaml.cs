/*
 * WPF user control whose code-behind only loads the content defined in its XAML markup.
 */
using System.Windows.Controls;
namespace ZalteBex.CommonControls.UI.ItemsSelection;
/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the XAML content; named elements stay null until this call runs.
        InitializeComponent();
    }
}
