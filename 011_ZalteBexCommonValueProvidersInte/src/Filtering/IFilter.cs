using System.Collections.Generic;
using ZalteBex.Common.ValueProviders.Interfaces;

namespace ZalteBex.Common.Filtering.Interfaces
{
    /// <summary>
    /// One check of one element.
    /// </summary>
    public interface IFilter<T>
    {
        bool Check(T element);
    }

    public interface ICompositionFilter<T> : IFilter<T>
    {
        IList<IFilter<T>> Filters { get; }
    }

    /// <summary>
    /// An available filter, found by its Name, that reads a value from an element.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue> : IValueProvider<TElement, TValue>
    {
        string Name { get; }
    }
}
