/*
 * Tests CachedIntersectionFinder with a searcher that returns a fixed list of elements, each
 * paired with a transform, and counts its calls. The finder is asked twice with the same line,
 * plane and direction. The second answer must hold only the crossing element, and the searcher
 * must have run once.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Xunit;
using ZalteBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteBex.Revit.InsertExtensions.Model;
using ZalteBex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ZalteBex.Tests
{
    public class InsertExtensionsTests
    {
        private class CountingSearcher : IElementSearcher
        {
            /// <summary>
            /// Counts the Search calls so the test can see that a repeated query does not search
            /// again.
            /// </summary>
            public int Calls;
            public List<Tuple<Element, Transform>> Found = new List<Tuple<Element, Transform>>();

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host)
            {
                Calls++;
                return Found;
            }
        }

        [Fact]
        public void CachedFinderFindsTheCrossingElementAndSearchesOnce()
        {
            var doc = new Document();
            var searcher = new CountingSearcher();
            Element Around(XYZ start, XYZ end, XYZ shift)
            {
                var element = new Element(doc) { Location = new LocationCurve(Line.CreateBound(start, end)) };
                searcher.Found.Add(Tuple.Create(element, Transform.CreateTranslation(shift)));
                return element;
            }
            // Its vertical line, moved 5 along X, runs from (5,-1,0) to (5,1,0). It meets the
            // plane x = 5 at (5,0,0) on the intersection line.
            var crossing = Around(new XYZ(0, -1, 0), new XYZ(0, 1, 0), new XYZ(5, 0, 0));
            // Moved to x = 20, this one misses the plane; the unmoved diagonal is not expected in
            // the result either.
            Around(new XYZ(0, -1, 0), new XYZ(0, 1, 0), new XYZ(20, 0, 0));
            Around(new XYZ(4, -1, 0), new XYZ(6, 1, 0), XYZ.Zero);
            var finder = new CachedIntersectionFinder(new ElementHost(new Element(doc)), new SDRule(), searcher);
            var intersectionLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
            var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(5, 3, 3)) };
            var directions = new List<XYZ> { new XYZ(0, -2, 0) };

            finder.FindIntersections(intersectionLine, planes, directions);
            var found = Assert.Single(finder.FindIntersections(intersectionLine, planes, directions));

            Assert.Same(crossing, found.Item1);
            Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(5, 0, 0)));
            Assert.True(found.Item5.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, -1, 0)));
            Assert.Equal(1, searcher.Calls);
        }
    }
}
