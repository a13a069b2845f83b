/*
 * WPF user control code-behind whose constructor only builds the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
