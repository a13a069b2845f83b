using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SymeRio.CommonControls.Local
{
    /// <summary>
    /// Attached property <c>Watermark</c>: shows its text over a TextBox while the box is empty.
    /// </summary>
    public static class WatermarkService
    {
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.RegisterAttached(
            "Watermark", typeof(string), typeof(WatermarkService), new PropertyMetadata(null, OnWatermarkChanged));

        public static string GetWatermark(DependencyObject obj) => (string)obj.GetValue(WatermarkProperty);

        public static void SetWatermark(DependencyObject obj, string value) => obj.SetValue(WatermarkProperty, value);

        private static void OnWatermarkChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TextBox textBox && e.OldValue == null)
            {
                textBox.Loaded += (s, a) => Update(textBox);
                textBox.TextChanged += (s, a) => Update(textBox);
            }
        }

        private static void Update(TextBox textBox)
        {
            var layer = AdornerLayer.GetAdornerLayer(textBox);
            if (layer == null)
            {
                return;
            }

            foreach (var adorner in layer.GetAdorners(textBox) ?? new Adorner[0])
            {
                if (adorner is WatermarkAdorner)
                {
                    layer.Remove(adorner);
                }
            }

            if (string.IsNullOrEmpty(textBox.Text))
            {
                layer.Add(new WatermarkAdorner(textBox, GetWatermark(textBox)));
            }
        }

        private class WatermarkAdorner : Adorner
        {
            private readonly TextBlock _text;

            public WatermarkAdorner(TextBox textBox, string watermark) : base(textBox)
            {
                IsHitTestVisible = false;
                _text = new TextBlock
                {
                    Text = watermark,
                    Foreground = Brushes.Gray,
                    Margin = new Thickness(4, 0, 0, 0),
                    VerticalAlignment = VerticalAlignment.Center
                };
                AddVisualChild(_text);
            }

            protected override int VisualChildrenCount => 1;

            protected override Visual GetVisualChild(int index) => _text;

            protected override Size MeasureOverride(Size constraint)
            {
                _text.Measure(constraint);
                return AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                _text.Arrange(new Rect(finalSize));
                return finalSize;
            }
        }
    }
}
