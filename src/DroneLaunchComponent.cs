using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Launch delay in seconds before the drone becomes active.
/// </summary>
[Ability]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class DroneLaunchComponent : IComponent {
    public float time;
}
