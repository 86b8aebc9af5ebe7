using System;
using UnityEngine;

/// <summary>
/// One piece of a location layer: its size and its prefab's Resources path.
/// </summary>
[Serializable]
public class LocationChunkDef
{
    public Vector2 size;
    public string asset;
}
