using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Car context. Unique: at most one entity of the context holds it.
/// </summary>
[Car, Unique]
public sealed class CarsCountComponent : IComponent
{
    public int value;
}
