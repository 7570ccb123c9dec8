using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalteBex.Revit.InsertExtensions.Model;

namespace ZalteBex.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host, each with the transform that places it.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost host);
    }
}
