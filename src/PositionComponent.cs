/*
 * World position shared by nine contexts, raising an event on the entity itself.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Card]
[Car]
[Emitter]
[Ability]
[Ui]
[Motion]
[Location]
[Camera]
[Sound]
[Event(EventTarget.Self)]
public sealed class PositionComponent : IComponent {
    public Vector3 value;
}
