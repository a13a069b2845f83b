/*
 * Sets up the side-faces counterpart of the end-faces tab. The base class gets the add and remove
 * callbacks and their guard functions unchanged, and the constructor then gives the tab its own
 * tag and a localized image location.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace SymeRio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Same GDI import as in the end-faces tab: it frees a GDI object handle and returns false
        /// when the handle cannot be freed.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
        : base(
                  addTabAction,
                  removeTabAction,
                 canAddTab,
            canRemoveTab)
        {
            // The tag differs from the end-faces tab's tag, so the two tabs can be told apart even
            // though their construction is otherwise identical.
            TAG = "PointSideFacesTab";
            // The prefix is the fixed resource folder, and GetLocalizedFileName maps only the base
            // file name to the current language's variant.
            TabInnerImage
                = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"
                +
                LocalizedFileNameProvider.GetLocalizedFileName(
                    "PointSideFacesTree_Tab1_2D_X.png"
                    );
        }
    }
}
