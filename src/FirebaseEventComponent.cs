using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Analytics context.
/// </summary>
[Analytics]
public sealed class FirebaseEventComponent : IComponent
{
    public string name;
    public System.Collections.Generic.Dictionary<string, object> parameters;
}
