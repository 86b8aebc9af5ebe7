/*
 * Seconds a hiding drone has left before the hide system destroys it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class DroneHideComponent : IComponent {
    public float time; 
}
