/*
 * Code-behind for an add/remove items user control; the constructor only builds the XAML, which
 * holds its layout and behaviour.
 */
using System.Windows.Controls;

namespace ZalteBex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
