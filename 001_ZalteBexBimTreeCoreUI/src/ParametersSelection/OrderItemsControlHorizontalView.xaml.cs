/*
 * Code-behind for a horizontal ordering user control; the constructor only builds the XAML markup
 * that defines it.
 */
using System.Windows.Controls;

namespace ZalteBex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
