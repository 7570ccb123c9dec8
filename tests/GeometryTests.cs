/*
 * Tests LineComparer: lines with the same end points are equal and hash alike in either direction,
 * a line with another end point is not equal, and a HashSet using the comparer keeps one of each.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.Geometry;

namespace ZalteBex.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparerTellsEqualLinesAndDropsDuplicates()
        {
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(3, 4, 0), c = new XYZ(3, 4, 1);
            var comparer = new LineComparer();
            var line = Line.CreateBound(a, b);

            foreach (var same in new[] { Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0)), Line.CreateBound(b, a) })
            {
                Assert.True(comparer.Equals(line, same));
                Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            }
            Assert.False(comparer.Equals(line, Line.CreateBound(a, c)));
            var set = new HashSet<Line>(comparer) { line, Line.CreateBound(b, a), Line.CreateBound(a, c) };
            // The reversed line duplicates the first, so only two lines remain.
            Assert.Equal(2, set.Count);
        }
    }
}
