using Autodesk.Revit.DB;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// The dimension type to measure with, and how far from the element the dimension lies.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
        public double Offset { get; set; }
    }
}
