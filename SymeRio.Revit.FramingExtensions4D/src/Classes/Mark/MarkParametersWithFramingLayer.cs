/*
 * Mark parameters extended with Framing and Framing Layer text values, written to the element's
 * parameters of those names before the base mark parameters are applied.
 */
using Autodesk.Revit.DB;
using SymeRio.Revit.FramingExtensions4D.Classes.Mark;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing {get; set;}

        public string FramingLayer {get;set; } = "";

        public MarkParametersWithFramingLayer() : base() { }

        /// <summary>
        /// Declared with new, not override, so a call through a MarkParameters reference runs only
        /// the base Apply and skips both framing parameters.
        /// </summary>
        public new void Apply ( Element element,bool applyFmWoodGrade=false )
        {
           
            FramingParameterUtils.SetParameterValue ( element ,"Framing", Framing );
            FramingParameterUtils.SetParameterValue ( element, "Framing Layer", FramingLayer );
            base.Apply ( element, applyFmWoodGrade );
        }
    }
}
