using Autodesk.Revit.DB;

namespace ZalteBex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line moved parallel to itself so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var along = line.Direction * (point - start).DotProduct(line.Direction);
            var shift = point - start - along;
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
