using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class RocketLaunchComponent : IComponent
{
    public float time;
}
