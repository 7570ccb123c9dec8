/*
 * Code-behind for the parameter selection window. It follows the same lifecycle as the item
 * selection window. Preloader.Load runs first, and the first Loaded event calls ViewLoaded and
 * subscribes CloseView to the view model's Close event. Closing is cancelled while CanClose(null)
 * returns false.
 */
using ZalteBex.Common;
using ZalteBex.Wpf.Extensions.Base;
using ZalteBex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace ZalteBex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            this.Closing += ViewClosing;
            this.Loaded += MainView_Loaded;
            InitializeComponent();
        }

        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            var vm = (ViewModelBase)this.DataContext;
            vm.ViewLoaded();
            vm.Close += CloseView;
            this.Loaded -= MainView_Loaded;
        }

        void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)this.DataContext;
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
            }
            else
            {
                vm.Close -= CloseView;
                vm.CloseView(true);
            }
        }

        public void CloseView(bool dialogResult)
        {
            // ShowDialog returns the value set here to its caller; WPF throws if the window was
            // not opened with ShowDialog.
            DialogResult = dialogResult;

            (this.DataContext as ViewModelBase).Close -= CloseView;
            this.Close();
        }
    }
}
