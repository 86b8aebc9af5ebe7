using System;
using UnityEngine;

/// <summary>
/// An effect prefab's Resources path and the transform it is placed under.
/// </summary>
[Serializable]
public class VfxPathWithRoot
{
    public string path;
    public Transform root;
}
