/*
 * Connects the window to the ViewModelBase set as DataContext, which must be that type or the
 * casts throw; loading positions the window by the mouse and notifies the view model once, and
 * Closing defers to CanClose.
 */
using System.ComponentModel;
using System.Windows;
using SymeRio.Common.UI;
using SymeRio.Wpf.Extensions.Base;
using SymeRio.Wpf.Preload;

namespace SymeRio.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary> Interaction logic for TreeOrganizerMainView.xaml </summary>
    public partial class TreeOrganizerMainView
    {
        public TreeOrganizerMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();
            // Removing the handler keeps repeat Loaded events from re-running positioning and
            // ViewLoaded.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;
            if (!vm.CanClose(null))
            {
                // Setting Cancel keeps the window open when the view model refuses to close.
                e.Cancel = true;
            }
            else
            {
                vm.Close -= CloseView;
                vm.CloseView(true);
            }
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
