/*
 * Holds one framing configuration: its name, an optional display name, an identifier string, a
 * configuration type and a structural material. The parameterless constructor lets XmlSerializer
 * create instances, and DisplayName is left out of XML because it only derives a label from the
 * stored fields. GetNone builds a placeholder entry whose name is the description of the NONE
 * type.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using System;
using System.Xml.Serialization;
using static SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace SymeRio.Revit.FramingExtensions4D.Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private ConfigurationType _ct;

        public ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlIgnore]
        public string DisplayName
        {
            // A null, empty or blank display name falls back to Name. For example, a display name
            // of "  " shows Name, and a null Name then yields null.
            get {
                if (string.IsNullOrWhiteSpace(_displayName))
                    return Name;
                return _displayName; 
            }
            set { _displayName = value; }
        }


        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Public field, so XmlSerializer writes it. It stays Wood when the parameterless
        /// constructor is used.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName= null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {

                // The int is cast to the enum as it is, so a number with no named member is stored
                // unchanged.
                this.StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {

            }
            _displayName = displayName;
        }


        public static FrameConfigurationBase GetNone()
        {

            // The placeholder uses "-1" as its identifier, the NONE type, Undefined material and
            // no display name, so DisplayName shows the NONE description.
            return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, (int)StructuralMaterialType.Undefined, null);
        }


        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(ConfigurationType.NONE);

        }

    }
}
