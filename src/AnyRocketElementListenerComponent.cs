using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyRocketElementListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRocketElementListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRocketElementListener> value;
}
