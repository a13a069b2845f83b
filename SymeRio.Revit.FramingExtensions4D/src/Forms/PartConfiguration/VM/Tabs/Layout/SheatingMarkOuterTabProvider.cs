/*
 * Defines the outer sheathing tab for the sheathing mark settings. It shares its TAG with the
 * inner variant, uses the outer caption key, and sets the Sheathing_LayoutTree_Tab2 image before
 * calling SetDefaultImages.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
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
