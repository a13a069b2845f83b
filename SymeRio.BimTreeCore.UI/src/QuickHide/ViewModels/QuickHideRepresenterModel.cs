using System.Windows;
using SymeRio.Wpf.Extensions.Base;

namespace SymeRio.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The Quick Hide pane's model; with no parent view it is told of loading by SetModel.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        public FrameworkElement ParentView { get; set; }
    }
}
