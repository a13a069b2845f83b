/*
 * Defines the CNC nailing tab with a fixed TAG and the same localized caption for both the tab and
 * its group box. The constructor also sets the CNC image folder and base image name, then calls
 * SetDefaultImages as its last step.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }
}
