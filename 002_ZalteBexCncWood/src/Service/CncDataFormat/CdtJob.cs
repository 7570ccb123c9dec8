/*
 * Holds a file name with its analyzed frames; the frame list starts empty rather than null.
 */
using System.Collections.Generic;

namespace ZalteBex.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }

    public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
}
