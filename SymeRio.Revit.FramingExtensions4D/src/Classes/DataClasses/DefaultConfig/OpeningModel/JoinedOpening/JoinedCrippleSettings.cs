/*
 * Top cripple settings extended with a start offset and a flag for placing top cripples by a
 * virtual header; can be created empty or seeded from existing top cripple settings.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SymeRio.Utilities;

namespace SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Seeds the inherited values from the given settings by reflection; StartOffset and
            // the flag are not set here.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
