using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyLeagueLinkListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLeagueLinkListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLeagueLinkListener> value;
}
