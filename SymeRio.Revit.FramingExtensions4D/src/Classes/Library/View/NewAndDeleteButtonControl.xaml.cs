/*
 * WPF user control code-behind; its constructor just loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
