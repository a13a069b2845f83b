/*
 * Compares Revit lines only by their Direction vectors, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so position and length play no part.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;


namespace SymeRio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer
        : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;


        public ParallelLinesDirectionEqualityComparer()
        {
            // Equals and GetHashCode both read this field, so it must be set before any
            // comparison.
            Initialize();
        }

        //------------------------------------------------------------

        #region Implementation of IEqualityComparer<in Line>

        public void Initialize()
            =>
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();


        /// <summary>
        /// A null line throws when its Direction is read.
        /// </summary>
        public bool Equals(Line line1, Line line2)
            =>
            _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);


        /// <summary>
        /// Hashing with the same comparer as Equals keeps hashes consistent for sets and
        /// dictionaries.
        /// </summary>
        public int GetHashCode(Line line)
            =>
            _parallelVectorEqualityComparer.GetHashCode(line.Direction);

        #endregion
    }
}
