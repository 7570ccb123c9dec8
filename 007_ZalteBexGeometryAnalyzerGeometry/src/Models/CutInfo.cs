/*
 * Declares a public class with no members, so it holds no data.
 */
namespace ZalteBex.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
