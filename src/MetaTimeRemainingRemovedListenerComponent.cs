using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IMetaTimeRemainingRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class MetaTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMetaTimeRemainingRemovedListener> value;
}
