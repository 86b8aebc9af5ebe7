using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Analytics context.
/// </summary>
[Analytics]
public sealed class FirebaseScreenComponent : IComponent
{
    public string screenId;
    public string screenClass;
}
