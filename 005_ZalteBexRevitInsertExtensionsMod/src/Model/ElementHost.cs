using Autodesk.Revit.DB;

namespace ZalteBex.Revit.InsertExtensions.Model
{
    /// <summary>
    /// The element that the search runs around.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element host)
        {
            Host = host;
        }

        public Element Host { get; }
    }
}
