/*
 * WPF user control whose code-behind does nothing except build its interface from XAML.
 */
using System.Windows.Controls;
using Autodesk.Revit.DB;



namespace SymeRio.Revit.SmartTags.Views
{
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            InitializeComponent();

            
        }
    }
}
