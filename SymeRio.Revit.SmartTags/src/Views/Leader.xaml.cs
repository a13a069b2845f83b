/*
 * Code-behind for a WPF user control; construction just builds the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
namespace SymeRio.Revit.SmartTags.Views
{
    public partial class Leader : UserControl
    {
        public Leader()
        {
            InitializeComponent();
        }
    }
}
