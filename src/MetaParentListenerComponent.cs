using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaParentListener> value;
}
