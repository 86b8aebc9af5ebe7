using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCardFeatureListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCardFeatureListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCardFeatureListener> value;
}
