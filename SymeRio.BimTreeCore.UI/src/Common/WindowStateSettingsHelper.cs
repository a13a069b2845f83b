using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Screen = System.Windows.Forms.Screen;

namespace SymeRio.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Moves the window so that its top left corner is at the mouse pointer, kept inside the
        /// work area of the screen the pointer is on. Call it once the window is loaded.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var pointer = window.PointToScreen(Mouse.GetPosition(window));
            var area = Screen.FromPoint(new System.Drawing.Point((int)pointer.X, (int)pointer.Y)).WorkingArea;
            var fromDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformFromDevice ?? Matrix.Identity;

            var position = fromDevice.Transform(pointer);
            var topLeft = fromDevice.Transform(new Point(area.Left, area.Top));
            var bottomRight = fromDevice.Transform(new Point(area.Right, area.Bottom));

            window.Left = Math.Max(topLeft.X, Math.Min(position.X, bottomRight.X - window.ActualWidth));
            window.Top = Math.Max(topLeft.Y, Math.Min(position.Y, bottomRight.Y - window.ActualHeight));
        }
    }
}
