using ZalteBex.BimCore.Filtering.ParameterFilters;
using ZalteBex.Common.Filtering.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace ZalteBex.CommonControls.Filtering.Implementations.Persistance
{
 public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
 {
  /// <summary>
  /// The filter for a saved rule, or null when no available filter has the rule's filter name.
  /// </summary>
  public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(List<IFilterBy<TElement, TParameter, object>> availableFilters, PersitedFilter persisted)
  {
   var filterBy = availableFilters.FirstOrDefault(f => f.Name == persisted.FilterName);
   return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, persisted.Rule, persisted.Value);
  }
 }
}
