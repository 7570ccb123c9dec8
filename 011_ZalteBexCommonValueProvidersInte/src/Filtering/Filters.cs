/*
 * Combines filters under one boolean operation: the composite filter runs each of its Filters on
 * an element and joins the results, and the factory builds one for a given operation.
 */
using System.Collections.Generic;
using System.Linq;
using ZalteBex.Common.Filtering.Interfaces;
using ZalteBex.Common.Filtering.Model;

namespace ZalteBex.Common.Filtering.Implementations
{
    /// <summary>
    /// And: every filter passes; Or: any filter passes.
    /// </summary>
    public class CompositionElementFilter<T> : ICompositionFilter<T>
    {
        private readonly FilterBooleanOperation _operation;

        public CompositionElementFilter(FilterBooleanOperation operation)
        {
            _operation = operation;
        }

        public IList<IFilter<T>> Filters { get; } = new List<IFilter<T>>();

        /// <summary>
        /// With no filters, And passes every element and Or passes none. Any operation other than
        /// And is treated as Or. Checking stops at the first failing filter under And, or at the
        /// first passing one under Or.
        /// </summary>
        public bool Check(T element) =>
            _operation == FilterBooleanOperation.And ? Filters.All(f => f.Check(element)) : Filters.Any(f => f.Check(element));
    }

    public class CompositionElementFilterFactory<T>
    {
        public ICompositionFilter<T> Construct(FilterBooleanOperation operation) => new CompositionElementFilter<T>(operation);
    }
}
