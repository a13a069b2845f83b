/*
 * Constructs a WPF user control whose visual tree comes entirely from XAML.
 */
using System.Windows.Controls;
namespace SymeRio.Revit.SmartTags.Views
{
   
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            InitializeComponent();
        }
    }
}
