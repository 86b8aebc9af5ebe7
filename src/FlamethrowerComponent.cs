/*
 * Marks a flamethrower and carries its damage and range info.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class FlamethrowerComponent : IComponent {
    public FlamethrowerAbilityInfo info;
}
