using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car, Event(EventTarget.Self, EventType.Removed)]
public sealed class HealingShieldComponent : IComponent
{
    public float damageMultiplier;
}
