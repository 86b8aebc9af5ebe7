using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaChestCardQuantityListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaChestCardQuantityListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaChestCardQuantityListener> value;
}
