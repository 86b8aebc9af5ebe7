using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ability context.
/// </summary>
[Ability, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class RocketSwarmLaunchComponent : IComponent
{
    public float time;
}
