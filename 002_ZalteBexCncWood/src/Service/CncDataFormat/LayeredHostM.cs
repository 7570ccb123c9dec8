/*
 * Declares, in a file-scoped namespace, a public class with no members.
 */
namespace ZalteBex.CncWood.Service.CncDataFormat;

public class LayeredHostM
{
}
