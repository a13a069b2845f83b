/*
 * Defines a WPF user control that holds no logic beyond building its markup.
 */
using System.Windows.Controls;


namespace SymeRio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
