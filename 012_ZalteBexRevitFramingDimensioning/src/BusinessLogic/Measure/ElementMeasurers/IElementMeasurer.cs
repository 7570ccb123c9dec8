/*
 * Declares a generic interface that measures an item and returns its dimensions.
 */
namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Autodesk.Revit.DB.Dimension> Measure(T item);
    }
}
