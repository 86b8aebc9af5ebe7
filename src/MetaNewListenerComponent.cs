using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaNewListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaNewListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaNewListener> value;
}
