/*
 * A plain WPF user control that only initializes itself from markup.
 */
using System.Windows.Controls;


namespace SymeRio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            InitializeComponent();
        }
    }
}
