using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaDestroyedListener> value;
}
