using ZalteBex.Common.Filtering.Model;
using ZalteBex.CommonControls.Filtering.Implementations.Persistance;
using System.Collections.Generic;

namespace ZalteBex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
 /// <summary>
 /// A saved set of filter rules, combined by BooleanOperation with the sets nested in it.
 /// </summary>
 public class RecursiveFilterSetModel
 {
  public FilterBooleanOperation BooleanOperation { get; set; }
  public List<PersitedFilter> Filters { get; set; }
  public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
 }
}
