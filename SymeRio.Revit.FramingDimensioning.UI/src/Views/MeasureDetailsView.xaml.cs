/*
 * A WPF user control whose constructor only loads its markup.
 */
using System.Windows.Controls;


namespace SymeRio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
