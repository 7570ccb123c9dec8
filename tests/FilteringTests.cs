/*
 * Tests RecursiveFilteringRulesConverterToFilter, which turns a RecursiveFilterSetModel of named
 * rules and nested sets into a filter over items. Each rule's FilterName picks an IFilterBy from
 * Available, whose Provide reads the compared value from a Part. Kept builds the filter and
 * returns the names of the accepted Parts in array order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalteBex.BimCore.Filtering.ParameterFilters;
using ZalteBex.Common.Filtering.Interfaces;
using ZalteBex.Common.Filtering.Model;
using ZalteBex.CommonControls.Filtering.Implementations.Persistance;
using ZalteBex.CommonControls.Filtering.Implementations.RecursiveFilter.Model;

namespace ZalteBex.Tests
{
    public class FilteringTests
    {
        private class Part
        {
            public string Name;
            public double Width;
        }

        /// <summary>
        /// Reads one value of a Part through a delegate; its Name is what a rule's FilterName is
        /// matched against.
        /// </summary>
        private class FilterBy : IFilterBy<Part, string, object>
        {
            private readonly Func<Part, object> _read;

            public FilterBy(string name, Func<Part, object> read)
            {
                Name = name;
                _read = read;
            }

            public string Name { get; }
            public object Provide(Part item) => _read(item);
        }

        private static readonly List<IFilterBy<Part, string, object>> Available = new List<IFilterBy<Part, string, object>>
        {
            new FilterBy("Name", p => p.Name),
            new FilterBy("Width", p => p.Width)
        };

        private static readonly Part[] Parts =
        {
            new Part { Name = "Wall A", Width = 20 }, new Part { Name = "Wall B", Width = 9 },
            new Part { Name = "Floor", Width = 30 }, new Part { Name = "Wall C", Width = 100 },
            new Part { Name = "Wall D", Width = 60 }
        };

        private static PersitedFilter Rule(string filterName, ParameterFilterRule rule, string value) =>
            new PersitedFilter { FilterName = filterName, Rule = rule, Value = value };

        /// <summary>
        /// Wraps plain rules in a set of one level with the given boolean operation.
        /// </summary>
        private static string[] Kept(FilterBooleanOperation operation, params PersitedFilter[] rules) =>
            Kept(new RecursiveFilterSetModel { BooleanOperation = operation, Filters = rules.ToList() });

        private static string[] Kept(RecursiveFilterSetModel model)
        {
            var filter = RecursiveFilteringRulesConverterToFilter<Part, string>.ConstructRecursiveFilter(model, Available);
            return Parts.Where(filter.Check).Select(p => p.Name).ToArray();
        }

        [Fact]
        public void RecursiveRulesKeepTheMatchingElements()
        {
            var model = new RecursiveFilterSetModel
            {
                BooleanOperation = FilterBooleanOperation.And,
                Filters = new List<PersitedFilter> { Rule("Width", ParameterFilterRule.Greater, "10"), Rule("Name", ParameterFilterRule.Contains, "Wall") },
                RecursiveSets = new List<RecursiveFilterSetModel>
                {
                    new RecursiveFilterSetModel
                    {
                        BooleanOperation = FilterBooleanOperation.Or,
                        Filters = new List<PersitedFilter> { Rule("Width", ParameterFilterRule.Less, "50"), Rule("Name", ParameterFilterRule.Equal, "Wall D") }
                    }
                }
            };

            // The outer And needs a width over 10, a name containing Wall and the inner Or set to
            // pass. Wall A passes (20, under 50), and so does Wall D (60, named Wall D). Wall B is
            // only 9 wide, Floor lacks Wall, and Wall C is 100 wide and not Wall D.
            Assert.Equal(new[] { "Wall A", "Wall D" }, Kept(model));
        }

        [Fact]
        public void RulesCompareNumbersAsNumbersSkipUnknownFiltersAndReportBrokenSets()
        {
            var and = FilterBooleanOperation.And;
            // The value "20.0" matches the width 20, so widths are compared as numbers, not as
            // text.
            Assert.Equal(new[] { "Wall A" }, Kept(and, Rule("Width", ParameterFilterRule.Equal, "20.0")));
            Assert.Equal(new[] { "Wall A", "Wall B", "Wall C", "Wall D" }, Kept(and, Rule("Name", ParameterFilterRule.NotEqual, "Floor")));
            Assert.Equal(new[] { "Floor" }, Kept(and, Rule("Name", ParameterFilterRule.Contains, "loo")));
            // Greater is strict, so Wall D, at exactly 60, is dropped.
            Assert.Equal(new[] { "Wall C" }, Kept(and, Rule("Width", ParameterFilterRule.Greater, "60")));
            Assert.Equal(new[] { "Wall B" }, Kept(and, Rule("Width", ParameterFilterRule.Less, "10")));
            // The unknown filter Height is skipped, so the width rule alone decides.
            Assert.Equal(new[] { "Wall B" }, Kept(and, Rule("Height", ParameterFilterRule.Equal, "1"), Rule("Width", ParameterFilterRule.Less, "10")));
            // Building or applying a filter from a set that has no rules and no nested sets
            // throws.
            Assert.ThrowsAny<Exception>(() => Kept(new RecursiveFilterSetModel { BooleanOperation = FilterBooleanOperation.Or }));
        }
    }
}
