/*
 * Declares a generic factory interface that makes a TOut from a TIn.
 */
namespace ZalteBex.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TOut, TIn>
    {
        TOut Create(TIn input);
    }
}
