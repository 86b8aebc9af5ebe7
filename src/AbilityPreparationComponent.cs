using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class AbilityPreparationComponent : IComponent
{
    public float time;
}
