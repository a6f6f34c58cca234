// Stand-in for the Revit API host (RevitAPI.dll), not the host itself: an in-memory document
// and only the members that this project's lines call, so that the parts build, test and run
// outside the host.
using System;
using System.Collections.Generic;
using System.Linq;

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

        internal IEnumerable<Element> Elements => _elements;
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

    public class FamilySymbol(Document document) : Element(document);

    public class XYZ(double x, double y, double z)
    {
        public double X { get; } = x;

        public double Y { get; } = y;

        public double Z { get; } = z;
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class FilteredElementCollector(Document document)
    {
        private Type _type = typeof(Element);

        public FilteredElementCollector OfClass(Type type)
        {
            _type = type;
            return this;
        }

        public IList<Element> ToElements() => document.Elements.Where(_type.IsInstanceOfType).ToList();
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        MoveElements,
        DeleteElements
    }

    public class FailureDefinitionId(Guid guid)
    {
        public Guid Guid { get; } = guid;

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);

        public override bool Equals(object obj) => obj is FailureDefinitionId other && this == other;

        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new(Guid.NewGuid());
        }
    }

    /// <summary>
    /// One failure of a transaction, with the resolutions that were tried on it.
    /// </summary>
    public class FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
    {
        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; } = attemptedResolutionTypes;

        public FailureDefinitionId GetFailureDefinitionId() => id;
    }

    public class FailuresAccessor(string transactionName, params FailureMessageAccessor[] failureMessages)
    {
        public IList<FailureMessageAccessor> GetFailureMessages() => failureMessages;

        public string GetTransactionName() => transactionName;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage)
            => failureMessage.AttemptedResolutionTypes;
    }
}
