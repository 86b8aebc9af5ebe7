/*
 * Vector offset component shared by car, motion, location, ability and camera entities.
 */
using Entitas;
using UnityEngine;

[Car]
[Motion]
[Location]
[Ability]
[Camera]
public sealed class RelativePositionComponent : IComponent {
    public Vector3 value;
}
