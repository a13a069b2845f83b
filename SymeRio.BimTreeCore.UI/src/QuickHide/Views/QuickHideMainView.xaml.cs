/*
 * Provides a Revit dockable pane whose content is this control, bound to a quick-hide model.
 * SetModel makes the model the DataContext and calls ViewLoaded at once when the model has no
 * parent view. Otherwise the first Loaded event calls it. SetupDockablePane fixes the pane's
 * initial size and floating position, and the pane starts hidden.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using SymeRio.BimTreeCore.ViewModels.BIM;
using SymeRio.Wpf.Extensions.Base;
using SymeRio.Wpf.Preload;
using Autodesk.Revit.UI;
using Rectangle = Autodesk.Revit.DB.Rectangle;

namespace SymeRio.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            Preloader.Load();
            Loaded += MainView_Loaded; 
            InitializeComponent();
        }

        [SuppressMessage("ReSharper", "PossiblyImpureMethodCallOnReadonlyVariable")]
        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;
            // A model with no parent view gets ViewLoaded here rather than waiting for the Loaded
            // event, which then no longer runs it.
            if (bimModel.ParentView == null)
            {
                Loaded -= MainView_Loaded;
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // Casting a null DataContext gives null, so the call is skipped when no model has been
            // set yet. The handler is removed anyway, which leaves SetModel's parentless path as
            // the only later route to ViewLoaded.
            if ((QuickHideRepresenterModel) DataContext != null)
            {
                ((QuickHideRepresenterModel) DataContext).ViewLoaded();   
            }
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBaseWithUIValidation) DataContext;
            if (viewModel.CanClose() == false)
            {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        private void CloseView(bool b)
        {
            ((QuickHideRepresenterModel) DataContext).Close -=  CloseView;
        }

        public void SetupDockablePane( DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // Revit's Rectangle takes left, top, right and bottom, so the pane floats at 100,100
            // with a size of 600 by 420.
            var r = new Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(r);
            data.VisibleByDefault = false;
        }
    }
}
