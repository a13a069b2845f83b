using SymeRio.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SymeRio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using SymeRio.Utilities;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Provides the symbol for the custom joining
    /// </summary>
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Gets the symbol from the type definition, using the connecting layer width instead of the core layer width
        /// for rotated items whose depth is defined automatically by the joining
        /// </summary>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData ret;
            //if rotate90 and automatic on the connecting layer, then the depth is the connecting layer width, so get the symbol with the connecting layer with instead
            if (groupItem.JoinItemDefinition.Rotate90 && 
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && 
                !connectingLayerWidth.IsDoublesEqual(0))
            {
                //flag them as externally defined so when rotating it doesn't complain about the symbol not found and being off the compound structure
                bool savedFlag = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                ret = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                // Put back the type definition's own flag, so the externally defined override
                // applies only to this one symbol lookup and later lookups see the original
                // setting.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = savedFlag;
            }
            else
            {
                // Also reached when the connecting layer width is zero, so a joint with no
                // connecting layer still sizes the member by the core layer.
                ret = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return ret;
        }
    }
}
