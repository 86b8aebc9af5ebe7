using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaActiveRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaActiveRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaActiveRemovedListener> value;
}
