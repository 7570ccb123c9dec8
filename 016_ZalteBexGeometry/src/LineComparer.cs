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
                // Hash is built from both end points in order, so lines equal only when reversed
                // would hash differently.
                return ($"{CurveUtils.GetEndPoint(obj, 0)}"
                        + $"{CurveUtils.GetEndPoint(obj, 1)}").GetHashCode();
            }
            catch { }

            // Fallback when end points cannot be read.
            return obj.GetHashCode();
        }
    }
}
