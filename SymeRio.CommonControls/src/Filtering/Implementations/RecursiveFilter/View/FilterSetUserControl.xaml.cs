namespace SymeRio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
   public partial class FilterSetUserControl
   {
      public FilterSetUserControl()
      {
         // Builds the layout; the UserControl base type is declared by the XAML root, not here.
         InitializeComponent();
      }
   }
}
