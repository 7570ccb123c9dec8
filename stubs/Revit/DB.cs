// Stand-in for Revit's API (Autodesk.Revit.DB), which is not to be had here: plain geometry and a
// document that holds its elements, with only the members that the suite calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public static XYZ BasisZ { get; } = new XYZ(0, 0, 1);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ o) => (this - o).GetLength() < 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _ends[index];
        public Reference GetEndPointReference(int index) => new Reference(this, index);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    /// <summary>A translation only.</summary>
    public class Transform
    {
        private Transform(XYZ origin)
        {
            Origin = origin;
        }

        public static Transform Identity => new Transform(XYZ.Zero);
        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);
        public XYZ Origin { get; }
        /// <summary>
        /// This only adds the origin. A Revit Transform also applies its basis vectors, which this
        /// stub lacks, so rotated placements come out here as pure shifts.
        /// </summary>
        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane { Normal = normal, Origin = origin };
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }
    }

    /// <summary>An end of a curve.</summary>
    public class Reference
    {
        public Reference(Curve curve, int endIndex)
        {
            Curve = curve;
            EndIndex = endIndex;
        }

        public Curve Curve { get; }
        public int EndIndex { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _items = new List<Reference>();
        public void Append(Reference reference) => _items.Add(reference);
        public int Size => _items.Count;
        public Reference this[int index] => _items[index];
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    /// <summary>Made in a document, which then holds it.</summary>
    public class Element
    {
        /// <summary>
        /// Any code can make an element here, and it joins the document at once with the next id.
        /// In Revit, elements have no public constructor and are made through the API's creation
        /// methods inside an open transaction.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Document Document { get; }
        public Location Location { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class View : Element
    {
        public View(Document document) : base(document) { }
        /// <summary>
        /// This is settable and defaults to Z in this stub; Revit's View.ViewDirection is read-only
        /// and comes from the view itself.
        /// </summary>
        public XYZ ViewDirection { get; set; } = XYZ.BasisZ;
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
        public View View { get; set; }
        public Curve Curve { get; set; }
        public ReferenceArray References { get; set; }
        public DimensionType DimensionType { get; set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }
        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
