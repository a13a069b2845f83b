/*
 * Builds one TopCrippleRidgeUpdaterCustom from the frame manager, frame boxes, bottom intersection
 * and ridge block, then hands each ridge passed to CreateUpdate to its vertical update.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using SymeRio.Revit.FramingExtensions4D.Classes.Framing.Studs;
using SymeRio.ElementUtils.StorageClasses;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class TopCrippleRidgeUpdater
    {
        private readonly TopCrippleRidgeUpdaterCustom _ridgeUpdater;
        private WallFramingManager _frameManager;

        public TopCrippleRidgeUpdater(WallFramingManager frameManager, FrameBoxes frameBoxes, PointAndElement bottomIntersectCustom,
            RidgeBlock ridgeBlock)
        {
            // The stud updater gets only the block of the ridge block, while the ridge updater
            // gets the whole ridge block and the bottom intersection.
            _ridgeUpdater = new TopCrippleRidgeUpdaterCustom(new StudsUpdaterCustom(frameManager, frameBoxes, ridgeBlock.Block),
                frameManager, bottomIntersectCustom, ridgeBlock)
            {
            };
        }

        public void CreateUpdate(Ridge ridge, ProfileNode profileNode)
        {
            // Any exception from the vertical update is discarded, so a failing ridge simply
            // returns with nothing reported to the caller.
            try
            {
                _ridgeUpdater.UpdateVertical(ridge);
            }
            catch
            {
                // ignored
            }
        }
    }
}
