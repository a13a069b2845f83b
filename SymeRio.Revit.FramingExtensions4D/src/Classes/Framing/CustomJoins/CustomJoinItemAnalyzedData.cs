/*
 * Stores an analyzed join item's start, middle and end points and tests whether a given point
 * matches one of them.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

using SymeRio.Geometry;
using SymeRio.Revit.Extentions;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Lists the points in start, mid, end order, including any left unset.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints() => new List<XYZ> { StartPoint, MidPoint, EndPoint };

        /// <summary>
        /// Matches via PointUtils.IsTwoPointsEqual, checking start, then mid, then end, and stops
        /// at the first match.
        /// </summary>
        public bool ContainsPoint(XYZ point) => PointUtils.IsTwoPointsEqual(StartPoint, point)
            || PointUtils.IsTwoPointsEqual(MidPoint, point)
            || PointUtils.IsTwoPointsEqual(EndPoint, point);       
    }
}
