/*
 * Declares a public class with no fields, properties or methods.
 */
namespace ZalteBex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
