/*
 * Shows two parameter grids whose key presses move the row selection through a shared grid
 * extension, with each handler passing on the pressed key.
 */
using System;
using System.Windows.Input;
using SymeRio.Common.ExtensionMethods;

namespace SymeRio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.DataGrid dataGrid)
                {
                    // Any exception thrown while selecting is swallowed, so it never leaves this
                    // event handler.
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception){}
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is System.Windows.Controls.DataGrid dataGrid)
                {
                    // Same behaviour as the available-parameters grid, applied to the
                    // selected-parameters grid.
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception){}
        }
    }
}
