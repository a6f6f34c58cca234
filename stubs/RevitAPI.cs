// Stand-in for the Revit API host (RevitAPI.dll), not the host itself: an in-memory document
// and only the members that this project's lines call, so that the parts build, test and run
// outside the host.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Holds the elements made in it and gives each its id.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = [];

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }

    public class ElementId(long value)
    {
        public long Value { get; } = value;

        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        public Element(Document document)
        {
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        /// <summary>
        /// Settable, so that a second object can stand for the same model element.
        /// </summary>
        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
    }
}
