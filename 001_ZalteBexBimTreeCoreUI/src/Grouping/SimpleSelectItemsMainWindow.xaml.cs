/*
 * Code-behind for a dialog window that hands its lifecycle to the ViewModelBase in its
 * DataContext. On load it calls ViewLoaded and subscribes CloseView to the view model's Close
 * event. On closing, it cancels while CanClose(null) is false; otherwise it unsubscribes and calls
 * the view model's CloseView(true). The casts throw if DataContext is not a ViewModelBase.
 */
using ZalteBex.Common.ExtensionMethods;
using ZalteBex.Wpf.Extensions.Base;
using ZalteBex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ZalteBex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Логика взаимодействия для SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : System.Windows.Window
    {
        public SimpleSelectItemsMainWindow()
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
            // Removing the handler makes the view model setup run only on the first Loaded event.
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
            DialogResult = dialogResult;

            (this.DataContext as ViewModelBase).Close -= CloseView;
            this.Close();
        }


    }
}
