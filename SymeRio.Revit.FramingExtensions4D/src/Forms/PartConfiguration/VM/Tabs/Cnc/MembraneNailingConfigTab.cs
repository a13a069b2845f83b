/*
 * Defines the membrane nailing tab with a fixed TAG, a caption looked up by key with a default
 * text, and a membrane-specific base image in the CNC folder. SetDefaultImages runs after both
 * image values are set.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
