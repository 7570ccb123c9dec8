/*
 * Code-behind for a view with available and selected parameter grids. Each grid's PreviewKeyDown
 * handler passes the pressed key to the SelectRowByKeyPress extension.
 */
using ZalteBex.Common.ExtensionMethods;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZalteBex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every exception from the key handling is caught and dropped, so a failed selection
            // never stops keyboard input from reaching the grid.
            try
            {
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A sender that is not a DataGrid yields null here, and the call is skipped.
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
