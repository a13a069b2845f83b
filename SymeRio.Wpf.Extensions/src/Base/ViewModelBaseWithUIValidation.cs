namespace SymeRio.Wpf.Extensions.Base
{
    /// <summary>
    /// View model base of the screens that validate their input in the UI.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
