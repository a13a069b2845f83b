using System.Windows.Controls;

namespace SymeRio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
   public partial class FilterRuleUserControl : UserControl
   {
      public FilterRuleUserControl()
      {
         // Loads the XAML and creates cbSearchBy, cbFilterCriterias and tbSearch, which are null
         // before this.
         InitializeComponent();
      }
   }
}
