/*
 * Finds which compound-structure layer of the parent host a part belongs to by binding the
 * parent's layers to that single part, or returns null.
 */
using System.Linq;
using Autodesk.Revit.DB;
using SymeRio.CompoundStructureExtensions.Classes;
using SymeRio.CompoundStructureExtensions.Utilities;
using SymeRio.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // The cast is outside the try, so a direct host that is not a Part throws here.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                var allLayers = HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost);
                var layersWithParts = HostObjectProfileUtilities.BindLayersWithParts(
                    allLayers,
                    new System.Collections.Generic.List<Part>() { part },
                    frameHost.Fv.BottomToTop);
                if (layersWithParts != null && layersWithParts.Any())
                {
                    // Takes the first layer whose bound part list is non-empty; with no match this
                    // still ends in null.
                    return layersWithParts.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch { }
            // Reached on an empty binding or on any swallowed exception.
            return null;
        }
    }
}
