namespace SymeRio.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// Interaction logic for QuickHideTreeView.xaml
    /// </summary>
    public partial class QuickHideTreeView
    {
        public QuickHideTreeView()
        {
            InitializeComponent();
        }
    }
}
