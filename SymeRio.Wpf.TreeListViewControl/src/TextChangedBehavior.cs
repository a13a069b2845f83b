namespace SymeRio.Wpf.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
