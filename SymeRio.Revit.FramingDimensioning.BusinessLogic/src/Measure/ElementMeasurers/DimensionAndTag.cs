/*
 * Holds a Revit Dimension and an IndependentTag together as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace SymeRio.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        #region Properties

        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        #endregion

        /// <summary>
        /// Stores both arguments unchecked, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
