namespace SymeRio.Wpf.Preload
{
    /// <summary>
    /// Exists only for its side effect: each constructor call forces its type's library to load, so
    /// the referenced libraries are resolved when this runs.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Call early at startup, before any shared library is used. The created objects are
        /// discarded.
        /// </summary>
        public static void Load()
        {
            // combinations of faults may have resulted in incorrect version usage observed as crash
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();

            // just any control type
            new Ac.WpfControls.IntegerUpDown();

            // behaviors used in treelistcustom
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            // prevent automatic copy to output of assemlby referenced from WPFCommon
            new HelpWindow.ToolTipModlessWindow.HelpItem();

            // prevent automatic copy of something referenced from another project
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
