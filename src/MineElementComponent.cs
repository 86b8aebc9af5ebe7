/*
 * Marks a mine element and carries its info.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class MineElementComponent : IComponent {
    public MineAbilityInfo info;
}
