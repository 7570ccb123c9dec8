/*
 * Declares a public class with no members, so it holds no state.
 */
namespace ZalteBex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommand
    {
    }
}
