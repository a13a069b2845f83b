/*
 * Compares Revit lines using AreLinesEqual and hashes each line from the text of its two
 * endpoints, falling back to the line object's own hash if that throws.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SymeRio.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return x.AreLinesEqual(y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The endpoint strings are joined in order, endpoint 0 then endpoint 1.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            } catch { }
            return obj.GetHashCode();
        }
    }
    
}
