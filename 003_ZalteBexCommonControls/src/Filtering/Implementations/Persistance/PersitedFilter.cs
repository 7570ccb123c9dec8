using ZalteBex.BimCore.Filtering.ParameterFilters;

namespace ZalteBex.CommonControls.Filtering.Implementations.Persistance
{
 /// <summary>
 /// A saved rule: the name of the available filter that reads the value, the rule and the value.
 /// </summary>
 public class PersitedFilter
 {
  public string FilterName { get; set; }
  public ParameterFilterRule Rule { get; set; }
  public string Value { get; set; }
 }
}
