namespace SymeRio.Wpf.Common
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class Preload
    {
    }
}
