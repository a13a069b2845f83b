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
            var one = new Extensions.WpfStylesPreload();
            var two = new Styles.WpfStylesPreload();
            var three = new Controls.Preload();
            var four = new Common.Preload();

            // just any control type
            var five = new Ac.WpfControls.IntegerUpDown();

            // behaviors used in treelistcustom
            var six = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            // prevent automatic copy to output of assemlby referenced from WPFCommon
            var seven = new HelpWindow.ToolTipModlessWindow.HelpItem();

            // prevent automatic copy of something referenced from another project
            var eight = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
