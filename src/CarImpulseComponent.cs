/*
 * Car-context 2D impulse value; adding or replacing it notifies the entity's own listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Car]
[Event(EventTarget.Self)]
public sealed class CarImpulseComponent : IComponent
{
    public Vector2 value;
}
