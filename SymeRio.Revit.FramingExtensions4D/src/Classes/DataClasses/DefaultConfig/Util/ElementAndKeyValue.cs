/*
 * Pairs a Revit Element with a KeyValue so both travel together as one object.
 */
using SymeRio.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments unchanged, with no null checks, in public fields callers can
        /// reassign.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
