/*
 * Compares two lines by their end points, so a line and its reverse count as equal.
 */
using Autodesk.Revit.DB;

namespace ZalteBex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Same end points within tolerance, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            XYZ x0 = CurveUtils.GetEndPoint(x, 0), x1 = CurveUtils.GetEndPoint(x, 1);
            XYZ y0 = CurveUtils.GetEndPoint(y, 0), y1 = CurveUtils.GetEndPoint(y, 1);
            // Each pair of points is compared with XYZ.IsAlmostEqualTo, so the tolerance is that
            // method's.
            return (x0.IsAlmostEqualTo(y0) && x1.IsAlmostEqualTo(y1)) || (x0.IsAlmostEqualTo(y1) && x1.IsAlmostEqualTo(y0));
        }
    }
}
