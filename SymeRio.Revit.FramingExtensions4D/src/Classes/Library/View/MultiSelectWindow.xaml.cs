/*
 * WPF window code-behind; the constructor calls Preloader.Load first, then builds the
 * XAML-declared content.
 */
using System.Windows;

using SymeRio.Wpf.Preload;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
