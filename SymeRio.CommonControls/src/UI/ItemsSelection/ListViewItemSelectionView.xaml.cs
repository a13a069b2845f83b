using System.Windows.Controls;

namespace SymeRio.CommonControls.UI.ItemsSelection;

/// <summary>
///     Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    /// <summary>
    /// InitializeComponent builds the ListView and its double-click trigger from the markup.
    /// </summary>
    public ListViewItemSelectionView() { this.InitializeComponent(); }
}
