using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class FlashImmortalityComponent : IComponent
{
    public float time;
}
