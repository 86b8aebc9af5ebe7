using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card, Event(EventTarget.Any)]
public sealed class CardResultComponent : IComponent
{
    public BaseChestContentCardResult value;
}
