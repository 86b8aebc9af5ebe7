using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Card context.
/// </summary>
[Card]
public sealed class CardCooldownMaxComponent : IComponent
{
    public float value;
}
