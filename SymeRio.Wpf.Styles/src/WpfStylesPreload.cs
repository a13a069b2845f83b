namespace SymeRio.Wpf.Styles
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
