// Stand-in for the Revit API host (RevitAPI.dll), not the host itself: an in-memory document
// and only the members that this project's lines call, so that the parts build, test and run
// outside the host.
using System;
using System.Collections;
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

        /// <summary>
        /// Public here so a document can be made in memory; Revit offers no public Document
        /// constructor.
        /// </summary>
        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Value == id.Value);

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
        /// <summary>
        /// Constructing an element registers it in the document; Revit elements cannot be
        /// constructed directly.
        /// </summary>
        public Element(Document document)
        {
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        /// <summary>
        /// Settable, so that a second object can stand for the same model element.
        /// </summary>
        public string UniqueId { get; set; } = Guid.NewGuid().ToString();

        public string Name { get; set; }

        /// <summary>
        /// Settable here; in Revit an element's Location is read-only.
        /// </summary>
        public Location Location { get; set; }
    }

    public class FamilySymbol(Document document) : Element(document);

    public class FamilyInstance(Document document) : Element(document);

    public class View(Document document) : Element(document);

    public class DimensionType(Document document) : Element(document);

    public class IndependentTag(Document document) : Element(document);

    /// <summary>
    /// A dimension along a line; its value is the distance that its references span along it.
    /// </summary>
    public class Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType dimensionType)
        : Element(document)
    {
        public View View { get; } = view;

        public DimensionType DimensionType { get; } = dimensionType;

        /// <summary>
        /// Always the span of the references' positions along the line, even for three or more
        /// references, where Revit gives null for a multi-segment dimension.
        /// </summary>
        public double? Value
        {
            get
            {
                var positions = references.Cast<Reference>().Select(r => r.GlobalPoint.DotProduct(line.Direction)).ToList();
                return positions.Max() - positions.Min();
            }
        }
    }

    public class XYZ(double x, double y, double z)
    {
        public static readonly XYZ Zero = new(0, 0, 0);

        public double X { get; } = x;

        public double Y { get; } = y;

        public double Z { get; } = z;

        public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator *(XYZ a, double value) => new(a.X * value, a.Y * value, a.Z * value);

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public XYZ CrossProduct(XYZ source) => new(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsAlmostEqualTo(XYZ source) => (this - source).GetLength() < 1e-9;

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = [start, end];
        }

        public double Length => (_endPoints[1] - _endPoints[0]).GetLength();

        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Reference GetEndPointReference(int index) => new(_endPoints[index]);

        /// <summary>
        /// Overlap, with the crossing point, where the two bounded curves cross as straight
        /// segments; parallel ones count as disjoint.
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            XYZ start = GetEndPoint(0), direction = GetEndPoint(1) - start;
            XYZ otherStart = curve.GetEndPoint(0), otherDirection = curve.GetEndPoint(1) - otherStart;
            XYZ normal = direction.CrossProduct(otherDirection);
            double denominator = normal.DotProduct(normal);
            if (denominator < 1e-18)
            {
                return SetComparisonResult.Disjoint;
            }
            double t = (otherStart - start).CrossProduct(otherDirection).DotProduct(normal) / denominator;
            double s = (otherStart - start).CrossProduct(direction).DotProduct(normal) / denominator;
            XYZ point = start + direction * t;
            if (t < -1e-9 || t > 1 + 1e-9 || s < -1e-9 || s > 1 + 1e-9 || !point.IsAlmostEqualTo(otherStart + otherDirection * s))
            {
                return SetComparisonResult.Disjoint;
            }
            resultArray = new IntersectionResultArray(new IntersectionResult(point));
            return SetComparisonResult.Overlap;
        }
    }

    public enum SetComparisonResult
    {
        Disjoint,
        Overlap
    }

    public class IntersectionResult(XYZ point)
    {
        public XYZ XYZPoint { get; } = point;
    }

    public class IntersectionResultArray(params IntersectionResult[] results)
    {
        public IntersectionResult this[int index] => results[index];
    }

    /// <summary>
    /// A translation only.
    /// </summary>
    public class Transform
    {
        private readonly XYZ _origin;

        private Transform(XYZ origin)
        {
            _origin = origin;
        }

        public static Transform Identity => new(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new(vector);

        public XYZ OfPoint(XYZ point) => point + _origin;
    }

    public class Plane;

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        /// <summary>
        /// Accepts any two points; Revit throws when they are closer than its short-curve
        /// tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new(start, end);
    }

    public class Location;

    public class LocationCurve(Curve curve) : Location
    {
        public Curve Curve { get; } = curve;
    }

    public class Reference(XYZ globalPoint)
    {
        public XYZ GlobalPoint { get; } = globalPoint;
    }

    public class ReferenceArray : IEnumerable
    {
        private readonly List<Reference> _references = [];

        public void Append(Reference reference) => _references.Add(reference);

        public IEnumerator GetEnumerator() => _references.GetEnumerator();
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class FilteredElementCollector(Document document)
    {
        /// <summary>
        /// Without OfClass every element comes back; Revit throws when a collector with no filter
        /// is iterated.
        /// </summary>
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
            /// <summary>
            /// A new Guid on each run, where Revit's built-in failure ids are fixed.
            /// </summary>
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

    public class FailuresAccessor(params FailureMessageAccessor[] failureMessages)
    {
        public IList<FailureMessageAccessor> GetFailureMessages() => failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage)
            => failureMessage.AttemptedResolutionTypes;
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public
    }

    public class SchemaBuilder(Guid guid)
    {
        private readonly Schema _schema = new(guid);

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;

        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;

        public void SetSchemaName(string name) => _schema.SchemaName = name;

        public void AddMapField(string name, Type keyType, Type valueType) => _schema.Fields[name] = new Field(keyType, valueType);

        public Schema Finish() => _schema;
    }

    public class Schema(Guid guid)
    {
        public Guid GUID { get; } = guid;

        public string SchemaName { get; internal set; }

        public AccessLevel ReadAccessLevel { get; internal set; }

        public AccessLevel WriteAccessLevel { get; internal set; }

        internal Dictionary<string, Field> Fields { get; } = [];

        public Field GetField(string name) => Fields.TryGetValue(name, out var field) ? field : null;
    }

    public class Field(Type keyType, Type valueType)
    {
        public Type KeyType { get; } = keyType;

        public Type ValueType { get; } = valueType;
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document(Autodesk.Revit.DB.Document document)
    {
        /// <summary>
        /// No transaction or reference check; Revit throws when a document is changed outside an
        /// open transaction.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new(document, view, line, references, dimensionType);
    }
}
