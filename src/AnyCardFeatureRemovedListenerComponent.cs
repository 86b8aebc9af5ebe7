using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCardFeatureRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCardFeatureRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCardFeatureRemovedListener> value;
}
