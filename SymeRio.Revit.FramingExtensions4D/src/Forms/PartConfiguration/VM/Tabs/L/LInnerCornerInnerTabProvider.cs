/*
 * Defines the L connection tab for the inner corner with inner sheathing. It shares the TAG
 * "PartConnectionSettingsWithSecondaryTab" with every L, V and T connection tab, and sets its own
 * folder and LConnectionTree_Tab2 image before SetDefaultImages.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider: MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }
        /// <summary>
        /// Settable flag with no logic in this class; it defaults to false.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
