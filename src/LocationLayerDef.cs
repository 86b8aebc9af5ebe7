using System;
using System.Collections.Generic;

/// <summary>
/// A layer of a location: the pieces it is built of, whether it is laid out on the screen, and
/// speedRatio, which scales the world speed for the layer's chunks.
/// </summary>
[Serializable]
public class LocationLayerDef
{
    public List<LocationChunkDef> chunks;
    public bool isScreenSpace;
    public float speedRatio;
}
