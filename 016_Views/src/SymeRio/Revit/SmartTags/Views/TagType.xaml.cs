using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using GongSolutions.Wpf.DragDrop.Utilities;
namespace SymeRio.Revit.SmartTags.Views
{
    public partial class TagType : UserControl
    {

        public TagType()
        {
            // Must run before anything touches named controls.
            InitializeComponent();
        }
    }
}
