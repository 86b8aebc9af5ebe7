using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class BotCooldownComponent : IComponent
{
    public float value;
}
