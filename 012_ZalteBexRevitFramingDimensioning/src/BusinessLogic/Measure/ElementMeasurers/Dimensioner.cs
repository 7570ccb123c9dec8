/*
 * Creates a dimension in the document that it was made with. The line and references come from a
 * measurement, and the type comes from DimensionType, which stays null until it is set.
 */
using Autodesk.Revit.DB;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates the dimensions of measurements, with its DimensionType.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Create(View view, MeasurementBase measurement)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
