/*
 * Joins getting and setting a TValue on a T with a replaceable provider that maps the same T to a
 * TSource.
 */
namespace ZalteBex.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource,TValue> : IValueProvider<T,TValue>, IValueSetter<T, TValue>
    {
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
