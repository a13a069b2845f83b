/*
 * Extends the frame configuration with a wall thickness that is kept only in memory because XML
 * skips it, and that is -1 until a constructor sets it.
 */
using System.Xml.Serialization;

namespace SymeRio.Revit.FramingExtensions4D.Ac.Revit.Framing4D.UI.ViewModels
{ 
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls() { }

        /// <summary>
        /// No display name is passed, so DisplayName always falls back to Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }

}
