using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card]
public sealed class ChestCardSizeComponent : IComponent
{
    public ChestCardSizeType value;
}
