/*
 * Implements the cut precollector by returning a settable list of cuts unchanged, ignoring the
 * parsed element and faces it is given.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalteBex.GeometryAnalyzer.GeometryParsers.BeamParsers;
using ZalteBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalteBex.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces;
using ZalteBex.GeometryAnalyzer.Models;

namespace ZalteBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    
    /// <summary>
    /// Returns the Cuts instance itself, empty unless assigned, so callers that modify the result
    /// also change Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
}
