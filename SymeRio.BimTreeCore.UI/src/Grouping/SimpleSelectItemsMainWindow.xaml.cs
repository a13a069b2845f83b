/*
 * Hosts a view model as a dialog window. The view model is told once when the window loads and can
 * veto closing. CloseView sets the dialog result and closes the window after detaching from the
 * view model's Close event.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using SymeRio.Wpf.Extensions.Base;
using SymeRio.Wpf.Preload;

namespace SymeRio.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            // Runs before InitializeComponent, so it comes before the XAML is parsed.
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded; 
            InitializeComponent();
        }
         
        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
            // Unhooked after the first call, so ViewLoaded runs only once even if Loaded fires
            // again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBase) DataContext;
            if (viewModel.CanClose() == false)
            {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool b)
        {
            // Set before Close, so whoever called ShowDialog receives b as its result.
            DialogResult = b;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }

    }
}
