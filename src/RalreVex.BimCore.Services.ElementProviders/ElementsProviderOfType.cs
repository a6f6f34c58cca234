/*
 * Returns the elements of a Revit document that match a type fixed at construction, passing that
 * type to CollectorUtils on each Provide call.
 */
using RalreVex.Common.ValueProviders.Interfaces;
using RalreVex.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace RalreVex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only by the constructor and not checked for null here.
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
