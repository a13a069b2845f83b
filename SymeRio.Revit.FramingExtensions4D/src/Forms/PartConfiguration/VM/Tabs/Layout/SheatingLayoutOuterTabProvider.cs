/*
 * Defines the outer sheathing tab for the sheathing layout settings. It shares its TAG with the
 * inner variant, uses the outer caption key, and sets the Tab2 layout image before
 * SetDefaultImages.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            TAG = "SheathingLayoutTab";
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
