using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Analytics context.
/// </summary>
[Analytics]
public sealed class FirebaseUserPropertyComponent : IComponent
{
    public string name;
    public string value;
}
