/*
 * Hosts the item selection view and runs the preloader before its XAML is built.
 */
using SymeRio.Wpf.Preload;

namespace SymeRio.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
