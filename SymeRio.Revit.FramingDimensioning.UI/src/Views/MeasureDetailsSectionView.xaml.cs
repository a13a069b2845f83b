/*
 * A WPF user control with no logic in its code.
 */
using System.Windows.Controls;


namespace SymeRio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Named elements from the markup stay null until this call runs.
            InitializeComponent();
        }
    }
}
