using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaNewRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaNewRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaNewRemovedListener> value;
}
