namespace SymeRio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterSetUserControlFixedSize
   {
      public FilterSetUserControlFixedSize()
      {
         // Builds the layout; as with the other filter-set views, the base type comes from the
         // XAML root.
         InitializeComponent();
      }
   }
}
