using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// A WPF control of this library; Preloader constructs one so that the library is loaded early.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
