namespace SymeRio.Wpf.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Constructed by Preloader so that this library is loaded early.
    /// </summary>
    public class HelpItem
    {
    }
}
