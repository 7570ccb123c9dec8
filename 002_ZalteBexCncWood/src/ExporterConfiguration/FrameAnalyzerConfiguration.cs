/*
 * Declares a public class that has no members, so it holds no state.
 */
namespace ZalteBex.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
