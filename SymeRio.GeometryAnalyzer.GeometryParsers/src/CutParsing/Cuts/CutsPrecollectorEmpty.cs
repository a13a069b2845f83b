/*
 * Ignores the element and faces it is given and returns the stored Cuts list, which is empty
 * unless a caller assigns or fills it.
 */
using SymeRio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SymeRio.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace SymeRio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    /// <summary>
    /// Returns the Cuts instance itself, so a caller that changes the result also changes Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        => Cuts;
}
