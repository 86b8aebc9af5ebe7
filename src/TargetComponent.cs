using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability, Scenario contexts.
/// </summary>
[Ability, Scenario, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class TargetComponent : IComponent
{
    public CarEntity value;
}
