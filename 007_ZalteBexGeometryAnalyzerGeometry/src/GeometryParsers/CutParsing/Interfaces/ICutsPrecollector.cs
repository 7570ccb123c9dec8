/*
 * Declares one method that takes a parsed element and a list of faces and returns a list of
 * possible cuts.
 */
using System.Collections.Generic;
using ZalteBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalteBex.GeometryAnalyzer.Models;

namespace ZalteBex.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
