/*
 * Pairs a Revit element with its number as text and, when built from an integer, also as an int.
 */
using Autodesk.Revit.DB;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Mark.Sort.Number
{
    public class ElementAndNumber
    {

        public Element Element { get; set; }

        public string Number { get; set; }

        public int NumberInt { get; set; }

        public ElementAndNumber(Element element, string number)
        {
            Element = element;
            // NumberInt stays 0 here, so it doesn't distinguish text-only pairs from ones numbered
            // zero.
            Number = number;
        }

        /// <summary>
        /// Chains to the text constructor first, so 7 gives Number "7" and NumberInt 7.
        /// </summary>
        public ElementAndNumber(Element element, int number) : this(element, number.ToString())
        {
            NumberInt = number;
        }
    }
}
