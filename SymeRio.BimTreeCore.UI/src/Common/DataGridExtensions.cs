using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace SymeRio.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row, after the selected one and wrapping round,
        /// whose first column's text starts with that character (case ignored), and scrolls it into
        /// view. Any other key does nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var character = KeyToCharacter(key);
            if (character == null || dataGrid.Columns.Count == 0)
            {
                return;
            }

            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                var text = dataGrid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(character, StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }

        private static string KeyToCharacter(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
            {
                return ((char)('A' + (key - Key.A))).ToString();
            }
            if (key >= Key.D0 && key <= Key.D9)
            {
                return ((char)('0' + (key - Key.D0))).ToString();
            }
            if (key >= Key.NumPad0 && key <= Key.NumPad9)
            {
                return ((char)('0' + (key - Key.NumPad0))).ToString();
            }
            return null;
        }
    }
}
