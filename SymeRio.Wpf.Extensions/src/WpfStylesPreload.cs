namespace SymeRio.Wpf.Extensions
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
