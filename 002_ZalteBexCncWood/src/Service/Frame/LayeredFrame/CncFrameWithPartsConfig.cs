/*
 * Pairs one frame, set only through the constructor, with its parts split by whether an analyzer
 * configuration was found for them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalteBex.CncWood.ExporterConfiguration;

namespace ZalteBex.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {

        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty rather than null; keys are unique, so Dictionary.Add with a repeated key
        /// throws.
        /// </summary>
        public Dictionary<string , FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } =
            new Dictionary<string, FrameAnalyzerConfiguration>();

        public List<Element> PartsWithoutConfig = new List<Element>();


        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
