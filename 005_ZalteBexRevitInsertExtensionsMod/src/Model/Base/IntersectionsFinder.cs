using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZalteBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteBex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ZalteBex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host whose location lines meet a given line.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private ElementHost _elementHost;
        private IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each element, its transform, its location line, the point where the moved line meets
        /// the intersection line, and the moved line.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost);
        }

        /// <summary>
        /// The elements whose location line, moved by its transform, runs along one of the
        /// directions and meets the intersection line on one of the planes; an empty list of
        /// directions or planes allows any.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if (!((element.Location as LocationCurve)?.Curve is Line line))
                    continue;

                var moved = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
                if (intersectionSearchDirections.Count > 0
                    && !intersectionSearchDirections.Any(d => d.Normalize().CrossProduct(moved.Direction).GetLength() < Tolerance))
                    continue;

                var point = Intersect(intersectionLine, moved);
                if (point == null
                    || (elementPlanes.Count > 0 && !elementPlanes.Any(p => Math.Abs(p.Normal.Normalize().DotProduct(point - p.Origin)) < Tolerance)))
                    continue;

                yield return Tuple.Create(element, transform, line, point, moved);
            }
        }

        /// <summary>
        /// The point where two bounded lines meet, or null.
        /// </summary>
        private static XYZ Intersect(Line line1, Line line2)
        {
            XYZ p = line1.GetEndPoint(0), r = line1.GetEndPoint(1) - p;
            XYZ q = line2.GetEndPoint(0), s = line2.GetEndPoint(1) - q;
            var normal = r.CrossProduct(s);
            var area = normal.DotProduct(normal);
            if (area < Tolerance)
                return null;

            var t = (q - p).CrossProduct(s).DotProduct(normal) / area;
            var u = (q - p).CrossProduct(r).DotProduct(normal) / area;
            if (t < -Tolerance || t > 1 + Tolerance || u < -Tolerance || u > 1 + Tolerance)
                return null;

            XYZ point1 = p + r * t, point2 = q + s * u;
            return point1.IsAlmostEqualTo(point2) ? point1 : null;
        }
    }
}
