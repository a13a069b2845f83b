/*
 * Defines the V connection tab for the outer corner with inner sheathing. It uses the shared
 * connection TAG and the LConnectionTree_Tab1 image name, resolved in its own V folder.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
