namespace SymeRio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterSetUserControlAutoSize
   {
      public FilterSetUserControlAutoSize()
      {
         // Builds the layout; the UserControl base type comes from the XAML root element.
         InitializeComponent();
      }
   }
}
