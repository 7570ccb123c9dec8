/*
 * Gives two parameter sources; None is zero and so the default value.
 */
namespace ZalteBex.BimCore.Enums
{
    public enum ParameterSource
    {
        None,
        ProjectParameter
    }
}
