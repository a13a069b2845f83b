/*
 * Holds one dimension measurement: a line, the references it measures, a direction, a category and
 * a tag. The constructor leaves MeasureLine unset, so it must be assigned before MoveTo is called.
 */
using System.Collections.Generic;
using SymeRio.Geometry.Extensions;
using Autodesk.Revit.DB;
using SymeRio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace SymeRio.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }


        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }


        public MeasurementBase()
        {
            Initialize();
        }


        /// <summary>
        /// These virtual setters run from the base constructor, so any derived override of them
        /// executes before the derived constructor body.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The line returned by MoveTo replaces the stored line.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // The answer depends only on the category; the two sloped-framing direction properties
            // are not checked.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
