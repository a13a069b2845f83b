/*
 * Resets wall framing to default settings for hosts gathered from a Revit UI document. The
 * selection manager supplies the framed hosts, the two global material-class caches are rebuilt
 * only when that list is non-empty, and the default-framing routine then receives the hosts
 * together with a structure-changed callback.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SymeRio.Revit.FramingExtensions4D.Classes.Actions;
using SymeRio.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeRio.Revit.FramingExtensions4D.Classes.Selection;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

namespace SymeRio.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {
        private readonly UIDocument _uiDoc;

        public DefaultFrameSettignsApplyer(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public Result ChangeWallFramingToDefault()
        {
            var selectedHosts =
                FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(
                    _uiDoc.Document, _uiDoc, "", false, false, false, false, false, true, (System.Collections.Generic.List<Element>)null);
            // With no hosts the caches keep their previous values, yet the empty collection is
            // still passed on below.
            if (selectedHosts.Any())
            {
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true);
                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, false);
            }
            return FrameDefaultUtilities.ChangeWallFramingToDefault(selectedHosts, _uiDoc,
                    FrameActionUtils.FrameHostStructureChanged);
        }
    }
}
