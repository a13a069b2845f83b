/*
 * Defines the position marking tab. Its TAG is "NailersMarkingConfigTab", without the Provider
 * suffix of the class name. Its caption comes from a key with a default text, and its images use
 * the CNC folder with the NailersMarking_Tab base name, applied by a final SetDefaultImages call.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
