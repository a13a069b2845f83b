/*
 * Provides an opening-curve validator that accepts any curve.
 */
namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            // Never inspects c, so even null passes.
            return true;
        }
    }
}
