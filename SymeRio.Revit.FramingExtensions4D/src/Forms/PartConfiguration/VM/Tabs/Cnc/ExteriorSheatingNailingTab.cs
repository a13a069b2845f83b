/*
 * Defines the exterior sheathing nailing tab. Its tab caption and group box caption come from
 * localization keys and default texts passed in by the caller, while the TAG, image folder and
 * base image name are fixed.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Image path and name are set before SetDefaultImages, which runs last. The interior
        /// nailing tab uses the same folder and base image name and differs only in TAG.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
