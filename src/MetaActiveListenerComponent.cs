using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaActiveListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaActiveListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaActiveListener> value;
}
