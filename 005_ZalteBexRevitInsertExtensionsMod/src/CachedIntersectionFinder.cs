/*
 * Memoizes the base intersection searches: each query runs on the base at most once per instance,
 * is turned into a list, and that list is returned on every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZalteBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteBex.Revit.InsertExtensions.Model.Base;
using ZalteBex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ZalteBex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Holds the first search's results; null means the search has not run yet.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // Later calls ignore their arguments, so the results reflect only the line, planes
                // and directions passed in first.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes,
                    intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs the base enumeration once; an empty result is cached too, since only
                // null triggers a new search.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
