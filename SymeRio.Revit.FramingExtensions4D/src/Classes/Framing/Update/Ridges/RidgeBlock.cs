/*
 * Pairs a ridge block's custom connection with its settings, which start as a new object whose two
 * flags both default to true.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();

        /// <summary>
        /// No initializer, so this stays null until assigned.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;

        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
