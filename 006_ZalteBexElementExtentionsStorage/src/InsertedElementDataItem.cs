using Autodesk.Revit.DB;

namespace ZalteBex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A related element and the element inserted for it.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
