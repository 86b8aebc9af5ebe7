/*
 * Marks a rocket element and carries its info.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Ability]
[Event(EventTarget.Any)]
public sealed class RocketElementComponent : IComponent {
    public RocketAbilityInfo info;
}
