using System;
using UnityEngine;

/// <summary>
/// Culling for the given camera; disposed with the camera service.
/// </summary>
public sealed class CullingController : IDisposable
{
    readonly Camera camera;

    public CullingController(Camera camera)
    {
        this.camera = camera;
    }

    public void Dispose()
    {
    }
}
