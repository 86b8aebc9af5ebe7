using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyCollectionNodeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCollectionNodeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCollectionNodeListener> value;
}
