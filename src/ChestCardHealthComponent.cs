using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Self)]
public sealed class ChestCardHealthComponent : IComponent
{
    public float value;
}
