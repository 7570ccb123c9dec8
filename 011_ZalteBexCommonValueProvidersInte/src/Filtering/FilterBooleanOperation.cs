/*
 * Gives two ways to join filter results; And is zero and so the default.
 */
namespace ZalteBex.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
        And,
        Or
    }
}
