/*
 * WPF user control whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;
namespace SymeRio.Revit.SmartTags.Views
{
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            InitializeComponent();


        }
    }
}
