using System;

namespace SymeRio.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the screens' view models: the view reports its loading, asks whether it may close,
    /// and is told to close through <see cref="Close"/>.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>
        /// Raised by <see cref="CloseView"/> with the dialog result the view should close with.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called by the view once it has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Whether the view may close now; the view cancels its closing when this is false.
        /// </summary>
        public virtual bool CanClose(object parameter = null)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
