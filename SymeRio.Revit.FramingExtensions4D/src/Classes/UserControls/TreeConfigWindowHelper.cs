/*
 * Merges XAML resource dictionaries from this assembly into a tree configuration window so that
 * its tabs and headers can find their templates by key. SetTemplateDictionaries adds the general
 * set. SetTrussNumberingTemplateDictionaries adds only the truss member mark templates and can be
 * used alone or afterwards. In both, the dictionaries are appended to the window's existing merged
 * dictionaries, so the window's own resources still take precedence. WPF searches merged
 * dictionaries from last to first, so when a key is defined in more than one of them, the one
 * added later wins.
 */
using System;
using SymeRio.CommonControls.UI.TreeConfiguration;
using System.Windows;

using Ac.WpfControls.AttributeNumberUpDown;
namespace SymeRio.Revit.FramingExtensions4D.Classes.UserControls
{
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // The pack URI points to a resource compiled into this assembly. Setting Source loads
            // the XAML at once, so a wrong path throws here.
            var style1 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style2 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style3 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style4 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style5 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style6 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };


            var style7 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style8 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };
            var style9 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Classes\CNC\MarkingConfig\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
            };
            var style10 = new ResourceDictionary// PSC-4638 Numbering setup - Numbering setup tab
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var style11 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            // All dictionaries are built before any is added, so a load failure above leaves the
            // window unchanged. Calling this method twice appends a second copy of each.
            window.Resources.MergedDictionaries.Add(style1);
            window.Resources.MergedDictionaries.Add(style2);
            window.Resources.MergedDictionaries.Add(style3);
            window.Resources.MergedDictionaries.Add(style4);
            window.Resources.MergedDictionaries.Add(style5);
            window.Resources.MergedDictionaries.Add(style6);
            window.Resources.MergedDictionaries.Add(style7);
            window.Resources.MergedDictionaries.Add(style8);
            window.Resources.MergedDictionaries.Add(style9);
            window.Resources.MergedDictionaries.Add(style10);
        }

        /// <summary>
        /// PSC-5482
        /// Sets template dictionaries for truss numbering workflow.
        /// </summary>
        /// <param name="window">
        /// The tree config main window.
        /// </param>
     
        public static void SetTrussNumberingTemplateDictionaries ( TreeConfigMainWindow window )
        {
            // Adds the dictionary as the last merged dictionary, so its keys override the same
            // keys from any dictionaries added earlier.
            ResourceDictionary style11 = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };            
            window.Resources.MergedDictionaries.Add(style11);
        }
    }
}
