/*
 * Defines the L connection tab for the outer corner with outer sheathing. It uses the shared
 * connection TAG and a caption looked up by key, then sets the Outer-Corner-Outer-Sheating folder
 * and the Tab3 image before SetDefaultImages.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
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
