using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context.
/// </summary>
[Car]
public sealed class CarComponent : IComponent
{
    public CarType type;
    public CarData data;
    public ShellSlot slot;
}
