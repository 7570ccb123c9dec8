/*
 * Declares a public interface with no members, so any class can implement it.
 */
namespace ZalteBex.CncWood.Service.Frame.LayeredFrame
{
    public interface ICncFrame
    {
    }
}
