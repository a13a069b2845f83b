/*
 * Returns the elements of a Revit document that match a type chosen at construction, by passing
 * the document and that type to a collector helper.
 */
using System;
using System.Collections.Generic;
using SymeRio.Common.ValueProviders.Interfaces;
using SymeRio.ElementUtils;
using Autodesk.Revit.DB;
namespace SymeRio.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor and reused for every Provide call.
        /// </summary>
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
