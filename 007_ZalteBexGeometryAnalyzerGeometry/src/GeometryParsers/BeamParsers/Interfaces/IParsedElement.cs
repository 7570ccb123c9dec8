/*
 * Declares a public interface with no members, so any class can implement it.
 */
namespace ZalteBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
