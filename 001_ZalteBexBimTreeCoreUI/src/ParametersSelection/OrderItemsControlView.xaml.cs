/*
 * Code-behind for an item ordering user control; the constructor only builds the XAML markup that
 * defines it.
 */
using System.Windows.Controls;

namespace ZalteBex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
