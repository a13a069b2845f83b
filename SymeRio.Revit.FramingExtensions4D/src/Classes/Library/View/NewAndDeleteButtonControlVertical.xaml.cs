/*
 * WPF user control code-behind; construction does nothing beyond loading its XAML-declared
 * content.
 */
using System.Windows.Controls;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
