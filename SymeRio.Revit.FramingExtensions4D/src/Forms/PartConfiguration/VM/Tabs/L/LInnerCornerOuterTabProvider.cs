/*
 * Defines the L connection tab for the inner corner with outer sheathing. It uses the shared
 * connection TAG and its own caption key, and sets the Inner-Corner-Outer-Sheating folder and the
 * Tab4 base image before calling SetDefaultImages.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        /// <summary>
        /// Settable flag with no logic here; it defaults to false.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
