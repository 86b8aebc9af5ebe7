/*
 * Marks a drone bullet and holds the ability entity of its shot effect; it fires global events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class DroneBulletComponent : IComponent {
    public AbilityEntity shotEffect;
}
