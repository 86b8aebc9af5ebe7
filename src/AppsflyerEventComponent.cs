using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Analytics context.
/// </summary>
[Analytics]
public sealed class AppsflyerEventComponent : IComponent
{
    public string name;
    public string value;
}
