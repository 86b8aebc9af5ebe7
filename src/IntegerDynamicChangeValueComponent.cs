using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta, Proposal contexts.
/// </summary>
[Meta, Proposal]
public sealed class IntegerDynamicChangeValueComponent : IComponent
{
    public int startValue;
    public float elapsedTime;
    public float totalTime;
}
