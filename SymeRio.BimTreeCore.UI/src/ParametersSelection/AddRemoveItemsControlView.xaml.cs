namespace SymeRio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView
    {
        /// <summary>
        /// Sits in the middle column, between the available and selected grids.
        /// </summary>
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
