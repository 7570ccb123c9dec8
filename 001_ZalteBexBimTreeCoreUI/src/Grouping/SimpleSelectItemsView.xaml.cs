/*
 * User control for selecting items. Preloader.Load runs before InitializeComponent, so that step
 * finishes before this view's XAML is built.
 */
using ZalteBex.Wpf.Preload;
using System.Windows.Controls;

namespace ZalteBex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Логика взаимодействия для SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
