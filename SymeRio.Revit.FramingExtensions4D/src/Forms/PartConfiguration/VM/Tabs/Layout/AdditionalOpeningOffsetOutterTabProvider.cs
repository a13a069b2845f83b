/*
 * Defines the outer sheathing tab for the additional opening offset settings. It uses the same TAG
 * as the inner variant, with the outer caption key and the Sheathing_LayoutTree_Tab2 image, set
 * before SetDefaultImages runs.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
