/*
 * Declares a public class with no members, so instances carry no data.
 */
namespace ZalteBex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
