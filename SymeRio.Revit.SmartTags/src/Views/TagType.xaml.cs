/*
 * WPF user control; the constructor only runs the generated XAML initializer.
 */
using System.Windows.Controls;
namespace SymeRio.Revit.SmartTags.Views
{
    public partial class TagType : UserControl
    {

        public TagType()
        {
            InitializeComponent();
        }
    }
}
