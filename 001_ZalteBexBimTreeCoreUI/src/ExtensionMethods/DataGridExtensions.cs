using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZalteBex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects, and scrolls to, the next row after the selected one whose text starts with
        /// the pressed letter or digit, wrapping round to the first row.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string start = key >= Key.A && key <= Key.Z ? key.ToString()
                : key >= Key.D0 && key <= Key.D9 ? (key - Key.D0).ToString()
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (key - Key.NumPad0).ToString()
                : null;
            if (start == null)
                return;

            var items = dataGrid.Items;
            for (int i = 1; i <= items.Count; i++)
            {
                var item = items[(dataGrid.SelectedIndex + i) % items.Count];
                if (item?.ToString().StartsWith(start, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
