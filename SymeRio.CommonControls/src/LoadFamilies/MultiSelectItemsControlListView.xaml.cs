using System.Windows.Controls;

namespace SymeRio.CommonControls.LoadFamilies
{
   /// <summary>
   /// Interaction logic for MultiSelectItemsControlListView.xaml
   /// </summary>
   public partial class MultiSelectItemsControlListView : UserControl
   {
      public MultiSelectItemsControlListView()
      {
         // InitializeComponent builds the XAML tree, and lvProvidedLibraries stays null until it
         // has run.
         InitializeComponent();
      }
   }
}
