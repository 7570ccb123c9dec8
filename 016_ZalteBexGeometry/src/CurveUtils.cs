/*
 * Wraps Curve.GetEndPoint so that callers get an end point by index.
 */
using Autodesk.Revit.DB;

namespace ZalteBex.Geometry
{
    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }
}
