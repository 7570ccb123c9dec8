/*
 * Filters elements by one parameter value. The filter's provider reads a value from the element,
 * which is turned into invariant-culture text and then compared with the stored value under the
 * chosen rule.
 */
using System;
using System.Globalization;
using ZalteBex.Common.Filtering.Interfaces;

namespace ZalteBex.BimCore.Filtering.ParameterFilters
{
    public enum ParameterFilterRule
    {
        Equal,
        NotEqual,
        Contains,
        Greater,
        Less
    }

    /// <summary>
    /// Compares the value that its filter reads from an element with the persisted value by the
    /// rule: as numbers where both are numbers, else as text.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        private readonly IFilterBy<TElement, TParameter, object> _filterBy;
        private readonly ParameterFilterRule _rule;
        private readonly string _value;

        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, ParameterFilterRule rule, string value)
        {
            _filterBy = filterBy;
            _rule = rule;
            _value = value ?? "";
        }

        public bool Check(TElement element)
        {
            // A null read becomes empty text, so the string calls below never see null.
            var read = Convert.ToString(_filterBy.Provide(element), CultureInfo.InvariantCulture);
            // When both texts parse as invariant numbers the order is numeric, otherwise it is
            // ordinal. For example, a read of "10" against a value of "9" gives 10 > 9, so Greater
            // passes, whereas as text "10" sorts before "9".
            var order = double.TryParse(read, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                        && double.TryParse(_value, NumberStyles.Float, CultureInfo.InvariantCulture, out var y)
                ? x.CompareTo(y)
                : string.CompareOrdinal(read, _value);
            switch (_rule)
            {
                case ParameterFilterRule.Equal: return order == 0;
                case ParameterFilterRule.NotEqual: return order != 0;
                // Contains always matches text and is case-sensitive. An empty stored value, which
                // is what a null value becomes, matches any read text.
                case ParameterFilterRule.Contains: return read.Contains(_value);
                case ParameterFilterRule.Greater: return order > 0;
                // Less, and any value outside the enum, fall through to this branch.
                default: return order < 0;
            }
        }
    }
}
