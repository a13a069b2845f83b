/*
 * A WPF user control that only builds its markup when constructed.
 */
using System.Windows.Controls;


namespace SymeRio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
