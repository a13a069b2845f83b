/*
 * Plain mutable holder pairing a ridge with its left and right profile segments, a ridge beam
 * count and a ridge block; unset references stay null.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Defaults to zero, and nothing here checks its range.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
