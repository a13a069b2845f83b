namespace SymeRio.Wpf.Controls
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class Preload
    {
    }
}
