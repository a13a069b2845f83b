namespace SymeRio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView
    {
        /// <summary>
        /// Sits in the last column of SelectedParameterView, right of the selected grid.
        /// </summary>
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
