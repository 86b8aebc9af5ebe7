using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Analytics context.
/// </summary>
[Analytics]
public sealed class DelayedEventComponent : IComponent
{
    public string name;
}
