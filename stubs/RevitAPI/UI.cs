// Stand-in for Revit's API, namespace Autodesk.Revit.UI (the dockable pane): Revit is the host program
// and is not rebuilt. Only the members that this project's built code calls.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        private Rectangle _floatingRectangle;

        public void SetFloatingRectangle(Rectangle rectangle)
        {
            _floatingRectangle = rectangle;
        }
    }

    public enum DockPosition
    {
        Top,
        Left,
        Right,
        Bottom,
        Tabbed,
        Floating
    }
}
