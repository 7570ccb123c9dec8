using ZalteBex;
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace ZalteBex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash is built from both end points in either order, as lines equal when reversed.
                return $"{CurveUtils.GetEndPoint(obj, 0)}".GetHashCode()
                        ^ $"{CurveUtils.GetEndPoint(obj, 1)}".GetHashCode();
            }
            catch { }

            // Fallback when end points cannot be read.
            return obj.GetHashCode();
        }
    }
}
