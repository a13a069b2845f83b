/*
 * Defines the start-end connection tab for inner sheathing. Its TAG is shared with the other end
 * connection tabs, so it is told apart by its caption key, its Start-End-Connection-Inner image
 * folder and the EndConnectionTree_Tab1 base image.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
