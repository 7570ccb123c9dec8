/*
 * Turns a saved rule set into a filter tree: each level is a composition built from the set's
 * boolean operation, holding its converted rules and one child composition per nested set. The
 * persisted-filter manager converts single rules against the available filters.
 */
using ZalteBex.Common.Filtering.Implementations;
using ZalteBex.Common.Filtering.Interfaces;
using ZalteBex.CommonControls.Filtering.Implementations.Persistance;
using System;
using System.Collections.Generic;

namespace ZalteBex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
 public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
 {
  public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model, List<IFilterBy<TElement, TParameter, object>> availableFilters, ICompositionFilter<TElement> filterComposition = null)
  {
   try
   {
    filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);

    foreach (var f in model.Filters)
    {
     var filter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, f);
     // Rules that convert to null are left out, so a set may hold fewer children than rules.
     if (filter != null)
      filterComposition.Filters.Add(filter);
    }

    if (model.RecursiveSets != null)
    {
     foreach (var subModel in model.RecursiveSets)
     {
      // Each nested set becomes its own composition, added here as one child, so its operation
      // applies only within it.
      var filter = ConstructRecursiveFilter(subModel, availableFilters, filterComposition);
      filterComposition.Filters.Add(filter);
     }
    }
    return filterComposition;
   }
   catch (Exception)
   {
    // A rule or set that fails to build is the caller's to see: a filter that passes everything
    // in its place would look like success.
    throw;
   }
  }
 }
}
