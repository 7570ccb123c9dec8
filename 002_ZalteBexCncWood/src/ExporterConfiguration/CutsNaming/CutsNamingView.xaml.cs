/*
 * WPF user control code-behind that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalteBex.CncWood.ExporterConfiguration.CutsNaming
{
    /// <summary>
    /// Логика взаимодействия для CutsNamingView.xaml
    /// </summary>
    public partial class CutsNamingView : UserControl
    {
        public CutsNamingView()
        {
            // Must run first; it builds the markup's element tree.
            InitializeComponent();
        }
    }
}
