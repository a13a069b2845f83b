namespace SymeRio.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// Interaction logic for ManageRepositoriesHorizontalOptionsView.xaml
    /// </summary>
    public partial class ManageRepositoriesHorizontalOptionsView
    {
        public ManageRepositoriesHorizontalOptionsView()
        {
            InitializeComponent();
        }
    }
}
