using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Any)]
public sealed class SpikesElementComponent : IComponent
{
    public SpikesAbilityInfo info;
}
