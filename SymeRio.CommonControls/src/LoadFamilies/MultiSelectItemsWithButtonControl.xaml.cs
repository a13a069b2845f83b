using System.Windows;
using System.Windows.Controls;

namespace SymeRio.CommonControls.LoadFamilies
{
   /// <summary>
   /// Логика взаимодействия для MultiSelectItemsWithButtonControl.xaml
   /// </summary>
   public partial class MultiSelectItemsWithButtonControl : UserControl
   {

      public MultiSelectItemsWithButtonControl()
      {
         // This creates dgPersonalLibrary from the XAML, so code using the grid must run after
         // this call.
         InitializeComponent();
      }


   }
}
