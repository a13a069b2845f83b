/*
 * WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;
namespace SymeRio.Revit.SmartTags.Views
{

    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            InitializeComponent();
        }
    }
}
