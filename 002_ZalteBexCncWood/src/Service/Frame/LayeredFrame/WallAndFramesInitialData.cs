/*
 * Bundles a wall-and-frames selection with its host configuration and compound-structure layer
 * list, all set once in the constructor and read-only from outside afterwards.
 */
using System.Collections.Generic;
using ZalteBex.CompoundStructureExtensions.Classes;
using ZalteBex.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace ZalteBex.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData
{
    public WallAndFrames Frame { get; private set; }

    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

    public List<CompoundStructureLayerInfo> Layers { get; private set; }

    /// <summary>
    /// Stores each argument as given, without null checks or copying, so the caller's layer list
    /// object is shared.
    /// </summary>
    public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
    {
        Frame = frame;
        FrameHostConfig = frameHostConfig;
        Layers = layers;
    }
}
