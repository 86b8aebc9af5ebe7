/*
 * Two-dimensional size value attached to location entities.
 */
using Entitas;
using UnityEngine;

[Location]
public sealed class SizeComponent : IComponent {
    public Vector2 value;
}
