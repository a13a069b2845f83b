using System;
using System.Windows;
using System.Windows.Markup;

namespace SymeRio.Wpf.Common
{
    /// <summary>
    /// A margin with only the given left value: <c>Margin="{cm:MarginLeft 30}"</c>.
    /// </summary>
    public class MarginLeft : MarkupExtension
    {
        private readonly double _left;

        public MarginLeft(double left)
        {
            _left = left;
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => new Thickness(_left, 0, 0, 0);
    }

    /// <summary>
    /// The height of a combo box in a form.
    /// </summary>
    public class InComboBox : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider) => 23.0;
    }

    /// <summary>
    /// The height of a text box or other one-line control in a form.
    /// </summary>
    public class InFormSize : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider) => 23.0;
    }
}
