using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class CardMoveToPointComponent : IComponent
{
    public UnityEngine.Vector3 point;
}
